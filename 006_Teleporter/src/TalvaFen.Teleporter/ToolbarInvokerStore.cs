/*
 * LoadAssistant returns the Subject of a Redemption mail item, read through COM on each call.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolbarInvokerStoreService
	{
		protected internal static readonly ToolbarInvokerStoreService rootValues;
		internal static string LoadAssistant(Interop.Redemption.RDOMail e) => e.Subject;
	}
}
