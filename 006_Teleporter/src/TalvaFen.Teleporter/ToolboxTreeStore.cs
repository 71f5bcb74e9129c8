using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolboxTreeStoreService
	{
		protected internal static readonly ToolboxTreeStoreService rootValues;
		internal static int LoadAssistant(Interop.TalvaFenHelper.RDOFolders e) => e.Count;
	}
}
