/*
 * LoadAssistant returns the City of a Redemption address entry, read through COM.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TemplateEventArgsStoreService
	{
		protected internal static readonly TemplateEventArgsStoreService rootValues;
		internal static string LoadAssistant(Interop.Redemption.RDOAddressEntry e) => e.City;
	}
}
