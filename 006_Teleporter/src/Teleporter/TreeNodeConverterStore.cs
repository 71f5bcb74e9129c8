using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TreeNodeConverterStoreService
	{
		protected internal static readonly TreeNodeConverterStoreService rootValues;
	}
}
