using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TreeNodeTypeStoreService
	{
		internal static readonly TreeNodeTypeStoreService rootValues;
	}
}
