/*
 * LoadAssistant assigns the given string to the City of an OutlookContact and returns nothing.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class VectorListStoreService
	{
		protected internal static readonly VectorListStoreService rootValues;
		internal static void LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookContact e, string f) => e.City = f;
	}
}
