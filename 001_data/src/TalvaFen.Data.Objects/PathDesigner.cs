/*
 * AddView returns a store's StoreKind and ShowIcon its StoreID, the reverse of the same names in
 * OutlineSet.
 */
namespace TalvaFen.Data.Objects {
	#region PathDesigner

	internal sealed class PathDesigner {
		internal static int AddView(Objects.StoreClass a) => a.StoreKind;
		internal static string ShowIcon(Objects.StoreClass a) => a.StoreID;
		internal static readonly PathDesigner reasonDisposed;
		protected internal static readonly PathDesigner logInstance;
	}

	#endregion
}
