/*
 * LoadAssistant returns the SMTP address that a Redemption address entry reports.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TemplateSerializerStoreService
	{
		protected internal static readonly TemplateSerializerStoreService rootValues;
		internal static string LoadAssistant(Interop.Redemption.RDOAddressEntry e) => e.SMTPAddress;
	}
}
