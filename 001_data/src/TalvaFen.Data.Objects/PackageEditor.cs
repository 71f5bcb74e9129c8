/*
 * Sealed type whose only member is a readonly static field of itself.
 */
namespace TalvaFen.Data.Objects {
	#region PackageEditor

	internal sealed class PackageEditor {
		protected internal static readonly PackageEditor reasonDisposed;
	}

	#endregion
}
