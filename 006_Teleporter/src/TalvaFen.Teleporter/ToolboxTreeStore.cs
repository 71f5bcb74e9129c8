/*
 * LoadAssistant returns how many folders a Redemption folder collection reports through Count.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolboxTreeStoreService
	{
		protected internal static readonly ToolboxTreeStoreService rootValues;
		internal static int LoadAssistant(Interop.Redemption.RDOFolders e) => e.Count;
	}
}
