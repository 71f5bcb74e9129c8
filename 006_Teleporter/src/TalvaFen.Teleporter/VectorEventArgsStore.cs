/*
 * LoadAssistant returns the Body text of a Redemption contact item, read through COM.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class VectorEventArgsStoreService
	{
		protected internal static readonly VectorEventArgsStoreService rootValues;
		internal static string LoadAssistant(Interop.Redemption.RDOContactItem e) => e.Body;
	}
}
