/*
 * LoadAssistant writes the given string into BusinessAddressState on a Redemption contact item;
 * the item is not saved here.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class WindowSettingsStoreService
	{
		protected internal static readonly WindowSettingsStoreService rootValues;
		internal static void LoadAssistant(Interop.Redemption.RDOContactItem e, string f) => e.BusinessAddressState = f;
	}
}
