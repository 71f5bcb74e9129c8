/*
 * LoadAssistant returns the BusinessFaxNumber of a Redemption contact item, read through COM.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class VectorSerializerStoreService
	{
		protected internal static readonly VectorSerializerStoreService rootValues;
		internal static string LoadAssistant(Interop.Redemption.RDOContactItem e) => e.BusinessFaxNumber;
	}
}
