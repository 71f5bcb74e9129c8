using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolboxLoaderStoreService
	{
		protected internal static readonly ToolboxLoaderStoreService rootValues;
		internal static Interop.TalvaFenHelper.RDOStore LoadAssistant(Interop.TalvaFenHelper.RDOMail e) => e.Store;
	}
}
