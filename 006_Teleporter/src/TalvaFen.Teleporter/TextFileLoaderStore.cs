/*
 * LoadAssistant returns the Parent of a Redemption mail item typed as object, so callers must cast
 * it.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileLoaderStoreService
	{
		protected internal static readonly TextFileLoaderStoreService rootValues;
		internal static object LoadAssistant(Interop.Redemption.RDOMail e) => e.Parent;
	}
}
