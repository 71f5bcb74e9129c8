/*
 * AddView appends the folder at the list's end; adding the same folder twice keeps both.
 */
namespace TalvaFen.Data.Objects {
	#region StoreConverter

	internal sealed class StoreConverter {
		internal static void AddView(System.Collections.Generic.List<Objects.FolderClass> a, Objects.FolderClass b) => a.Add(b);
		protected internal static readonly StoreConverter reasonDisposed;
	}

	#endregion
}
