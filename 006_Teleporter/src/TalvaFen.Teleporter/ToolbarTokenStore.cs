/*
 * LoadAssistant returns how many Redemption contact items a list holds; an empty list gives 0 and
 * a null list throws.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolbarTokenStoreService
	{
		protected internal static readonly ToolbarTokenStoreService rootValues;
		internal static int LoadAssistant(System.Collections.Generic.List<Interop.Redemption.RDOContactItem> e) => e.Count;
	}
}
