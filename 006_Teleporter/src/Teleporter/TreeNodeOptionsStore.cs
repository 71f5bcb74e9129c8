using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TreeNodeOptionsStoreService
	{
		protected internal static readonly TreeNodeOptionsStoreService rootValues;
	}
}
