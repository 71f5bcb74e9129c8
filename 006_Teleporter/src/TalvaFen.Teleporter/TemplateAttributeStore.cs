using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TemplateAttributeStoreService
	{
		protected internal static readonly TemplateAttributeStoreService rootValues;
		internal static Interop.TalvaFenHelper.RDOAttachments LoadAssistant(Interop.TalvaFenHelper.RDOMail e) => e.Attachments;
	}
}
