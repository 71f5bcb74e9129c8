/*
 * AddView sets a store's Folders to the given collection; a null store throws
 * NullReferenceException.
 */
namespace TalvaFen.Data.Objects {
	#region OutlineCollection

	internal sealed class OutlineCollection {
		internal static void AddView(Objects.StoreClass a, Collections.AsyncObservableCollection<Objects.FolderClass> b) => a.Folders = b;
		protected internal static readonly OutlineCollection reasonDisposed;
	}

	#endregion
}
