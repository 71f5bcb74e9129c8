/*
 * LoadAssistant returns the AddressBook object of a Redemption session, fetched through COM on
 * each call.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class VectorTokenStoreService
	{
		protected internal static readonly VectorTokenStoreService rootValues;
		internal static Interop.Redemption.RDOAddressBook LoadAssistant(Interop.Redemption.RDOSession e) => e.AddressBook;
	}
}
