/*
 * LoadAssistant writes the given string into the MobileTelephoneNumber of an OutlookContact.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolboxServiceStoreService
	{
		protected internal static readonly ToolboxServiceStoreService rootValues;
		internal static void LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookContact e, string f) => e.MobileTelephoneNumber = f;
	}
}
