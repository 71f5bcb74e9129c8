/*
 * AddView returns a new, empty FolderClass list on each call, never a shared instance.
 */
namespace TalvaFen.Data.Objects {
	#region PathStack

	internal sealed class PathStack {
		internal static System.Collections.Generic.List<Objects.FolderClass> AddView() => new System.Collections.Generic.List<Objects.FolderClass>();
		internal static readonly PathStack reasonDisposed;
	}

	#endregion
}
