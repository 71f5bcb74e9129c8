/*
 * LoadAssistant finds the second string inside the first under the given comparison, returning its
 * zero-based position, -1 if absent and 0 for an empty search string.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class WindowLoaderStoreService
	{
		protected internal static readonly WindowLoaderStoreService rootValues;
		internal static int LoadAssistant(string e, string f, System.StringComparison g) => e.IndexOf(f, g);
	}
}
