/*
 * LoadAssistant returns the business telephone number held by a Redemption address entry.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class VectorStackStoreService
	{
		protected internal static readonly VectorStackStoreService rootValues;
		internal static string LoadAssistant(Interop.Redemption.RDOAddressEntry e) => e.BusinessTelephoneNumber;
	}
}
