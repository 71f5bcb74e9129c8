using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TreeNodeInfoStoreService
	{
		internal static readonly TreeNodeInfoStoreService rootValues;
	}
}
