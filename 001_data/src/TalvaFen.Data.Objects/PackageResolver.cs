/*
 * Sealed class declaring a single unassigned readonly static self-reference.
 */
namespace TalvaFen.Data.Objects {
	#region PackageResolver

	internal sealed class PackageResolver {
		internal static readonly PackageResolver reasonDisposed;
	}

	#endregion
}
