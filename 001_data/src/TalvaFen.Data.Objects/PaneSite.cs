/*
 * Turns a FolderClass list into an AsyncObservableCollection via the ToCollection extension, in
 * one call.
 */
namespace TalvaFen.Data.Objects {
	#region PaneSite

	internal sealed class PaneSite {
		internal static Collections.AsyncObservableCollection<Objects.FolderClass> AddView(System.Collections.Generic.List<Objects.FolderClass> a) => a.ToCollection();
		internal static readonly PaneSite reasonDisposed;
	}

	#endregion
}
