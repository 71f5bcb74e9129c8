using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ViewStackStoreService
	{
		protected internal static readonly ViewStackStoreService rootValues;
	}
}
