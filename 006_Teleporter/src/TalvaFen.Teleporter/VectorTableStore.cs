/*
 * LoadAssistant returns the Size of a Redemption mail item as an int, read through COM.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class VectorTableStoreService
	{
		protected internal static readonly VectorTableStoreService rootValues;
		internal static int LoadAssistant(Interop.Redemption.RDOMail e) => e.Size;
	}
}
