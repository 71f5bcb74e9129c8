using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TreeNodeContextStoreService
	{
		protected internal static readonly TreeNodeContextStoreService rootValues;
	}
}
