using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TreeNodeOptionsStoreService
	{
		protected internal static readonly TreeNodeOptionsStoreService rootValues;
		internal static void LoadAssistant(Interop.TalvaFenHelper.RDOAttachment e, string f) => e.SaveAsFile(f);
	}
}
