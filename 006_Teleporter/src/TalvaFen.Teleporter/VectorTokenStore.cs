using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class VectorTokenStoreService
	{
		protected internal static readonly VectorTokenStoreService rootValues;
		internal static Interop.TalvaFenHelper.RDOAddressBook LoadAssistant(Interop.TalvaFenHelper.RDOSession e) => e.AddressBook;
	}
}
