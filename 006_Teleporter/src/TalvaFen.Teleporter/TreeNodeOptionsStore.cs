/*
 * LoadAssistant writes a Redemption attachment to the file path given as the second argument.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TreeNodeOptionsStoreService
	{
		protected internal static readonly TreeNodeOptionsStoreService rootValues;
		internal static void LoadAssistant(Interop.Redemption.RDOAttachment e, string f) => e.SaveAsFile(f);
	}
}
