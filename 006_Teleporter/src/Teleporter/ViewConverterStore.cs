using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ViewConverterStoreService
	{
		internal static readonly ViewConverterStoreService rootValues;
	}
}
