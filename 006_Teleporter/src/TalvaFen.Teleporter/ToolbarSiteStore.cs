/*
 * LoadAssistant writes a business telephone number onto an Outlook ContactItem; the change stays
 * on the COM object until the item is saved.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolbarSiteStoreService
	{
		protected internal static readonly ToolbarSiteStoreService rootValues;
		internal static void LoadAssistant(Microsoft.Office.Interop.Outlook.ContactItem e, string f) => e.BusinessTelephoneNumber = f;
	}
}
