/*
 * LoadAssistant returns the message store that holds a Redemption mail item, through its Store
 * property.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolboxLoaderStoreService
	{
		protected internal static readonly ToolboxLoaderStoreService rootValues;
		internal static Interop.Redemption.RDOStore LoadAssistant(Interop.Redemption.RDOMail e) => e.Store;
	}
}
