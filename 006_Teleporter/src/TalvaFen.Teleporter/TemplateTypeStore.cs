using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TemplateTypeStoreService
	{
		protected internal static readonly TemplateTypeStoreService rootValues;
		internal static Interop.TalvaFenHelper.RDORecipients LoadAssistant(Interop.TalvaFenHelper.RDOMail e) => e.Recipients;
	}
}
