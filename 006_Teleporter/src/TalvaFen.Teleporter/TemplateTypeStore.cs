/*
 * LoadAssistant returns the recipient collection of a Redemption mail item, fetched through COM on
 * each call.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TemplateTypeStoreService
	{
		protected internal static readonly TemplateTypeStoreService rootValues;
		internal static Interop.Redemption.RDORecipients LoadAssistant(Interop.Redemption.RDOMail e) => e.Recipients;
	}
}
