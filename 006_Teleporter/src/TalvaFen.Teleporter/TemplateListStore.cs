/*
 * LoadAssistant reads the business street address of a Redemption contact item and returns it
 * unchanged.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TemplateListStoreService
	{
		protected internal static readonly TemplateListStoreService rootValues;
		internal static string LoadAssistant(Interop.Redemption.RDOContactItem e) => e.BusinessAddressStreet;
	}
}
