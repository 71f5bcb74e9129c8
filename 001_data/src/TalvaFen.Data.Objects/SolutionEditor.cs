/*
 * AddView returns the FolderClass sequence from a store's Flatten, whereas NodeTable flattens one
 * folder into a list.
 */
namespace TalvaFen.Data.Objects {
	#region SolutionEditor

	internal sealed class SolutionEditor {
		internal static System.Collections.Generic.IEnumerable<Objects.FolderClass> AddView(Objects.StoreClass a) => a.Flatten();
		protected internal static readonly SolutionEditor reasonDisposed;
	}

	#endregion
}
