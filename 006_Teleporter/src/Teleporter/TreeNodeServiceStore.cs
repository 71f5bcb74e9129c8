using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TreeNodeServiceStoreService
	{
		internal static readonly TreeNodeServiceStoreService rootValues;
	}
}
