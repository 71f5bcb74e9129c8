/*
 * Writable static string shared across the assembly, null until something assigns it.
 */
namespace TalvaFen.Data.Objects {
	#region PackageAttribute

	internal sealed class PackageAttribute {
		internal static string reasonDisposed;
	}

	#endregion
}
