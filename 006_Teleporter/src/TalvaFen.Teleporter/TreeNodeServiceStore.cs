/*
 * LoadAssistant returns InboxObjects.Instance, reading the static property again on each call
 * instead of keeping it.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TreeNodeServiceStoreService
	{
		internal static readonly TreeNodeServiceStoreService rootValues;
		internal static TalvaFen.Data.Objects.InboxObjects LoadAssistant() => TalvaFen.Data.Objects.InboxObjects.Instance;
	}
}
