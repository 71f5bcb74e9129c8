/*
 * AddView returns a store's StoreID and ShowIcon its StoreKind; PathDesigner maps the two names
 * the other way.
 */
namespace TalvaFen.Data.Objects {
	#region OutlineSet

	internal sealed class OutlineSet {
		internal static string AddView(Objects.StoreClass a) => a.StoreID;
		internal static int ShowIcon(Objects.StoreClass a) => a.StoreKind;
		internal static readonly OutlineSet reasonDisposed;
		protected internal static readonly OutlineSet logInstance;
	}

	#endregion
}
