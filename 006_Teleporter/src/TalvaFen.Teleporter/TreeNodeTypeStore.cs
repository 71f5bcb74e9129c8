/*
 * LoadAssistant advances a dictionary enumerator taken by ref; that enumerator is a struct, so
 * passing it by value would move only a copy.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TreeNodeTypeStoreService
	{
		internal static readonly TreeNodeTypeStoreService rootValues;
		internal static bool LoadAssistant(ref System.Collections.Generic.Dictionary<string, Interop.Redemption.RDOStore>.Enumerator e) => e.MoveNext();
	}
}
