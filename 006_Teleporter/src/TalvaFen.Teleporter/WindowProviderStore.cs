/*
 * LoadAssistant joins three strings in order; a null part counts as empty, so ("a", null, "c")
 * gives "ac".
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class WindowProviderStoreService
	{
		internal static readonly WindowProviderStoreService rootValues;
		internal static string LoadAssistant(string e, string f, string g) => string.Concat(e, f, g);
	}
}
