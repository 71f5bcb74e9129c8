/*
 * AddView builds a new StoreClass on each call, so callers never share an instance.
 */
namespace TalvaFen.Data.Objects {
	#region PackageCollection

	internal sealed class PackageCollection {
		internal static Objects.StoreClass AddView() => new Objects.StoreClass();
		internal static readonly PackageCollection reasonDisposed;
	}

	#endregion
}
