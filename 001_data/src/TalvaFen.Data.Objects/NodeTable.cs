/*
 * Forwards a folder and list to Flatten by ref, so the callee may swap the list.
 */
namespace TalvaFen.Data.Objects {
	#region NodeTable

	internal sealed class NodeTable {
		internal static void AddView(Objects.FolderClass a, ref System.Collections.Generic.List<Objects.FolderClass> b) => a.Flatten(ref b);
		protected internal static readonly NodeTable reasonDisposed;
	}

	#endregion
}
