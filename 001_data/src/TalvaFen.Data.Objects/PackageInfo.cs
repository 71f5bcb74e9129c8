/*
 * Sealed type with two readonly static fields of its type, both null.
 */
namespace TalvaFen.Data.Objects {
	#region PackageInfo

	internal sealed class PackageInfo {
		protected internal static readonly PackageInfo reasonDisposed;
		internal static readonly PackageInfo logInstance;
	}

	#endregion
}
