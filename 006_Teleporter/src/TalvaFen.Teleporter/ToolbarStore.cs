/*
 * LoadAssistant saves a Redemption mail item to the file path given as the second argument, in the
 * format chosen by the rdoSaveAsType value.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolbarStoreService
	{
		protected internal static readonly ToolbarStoreService rootValues;
		internal static void LoadAssistant(Interop.Redemption.RDOMail e, string f, Interop.Redemption.rdoSaveAsType g) => e.SaveAs(f, g);
	}
}
