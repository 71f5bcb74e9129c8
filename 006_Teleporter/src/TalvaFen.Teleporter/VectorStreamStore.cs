/*
 * LoadAssistant sets the WebSite of an OutlookContact to the given string and returns nothing.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class VectorStreamStoreService
	{
		protected internal static readonly VectorStreamStoreService rootValues;
		internal static void LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookContact e, string f) => e.WebSite = f;
	}
}
