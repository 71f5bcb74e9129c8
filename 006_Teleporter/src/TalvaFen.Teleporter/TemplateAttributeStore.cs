/*
 * Static helper whose LoadAssistant returns the Attachments collection of a Redemption mail item;
 * a null item throws NullReferenceException.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TemplateAttributeStoreService
	{
		protected internal static readonly TemplateAttributeStoreService rootValues;
		internal static Interop.Redemption.RDOAttachments LoadAssistant(Interop.Redemption.RDOMail e) => e.Attachments;
	}
}
