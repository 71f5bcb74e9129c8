/*
 * LoadAssistant returns the ReceivedTime of a Redemption mail item as a DateTime, read through
 * COM.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TreeNodeDictionaryStoreService
	{
		protected internal static readonly TreeNodeDictionaryStoreService rootValues;
		internal static System.DateTime LoadAssistant(Interop.Redemption.RDOMail e) => e.ReceivedTime;
	}
}
