/*
 * Two readonly static self-references on a sealed class, both starting null.
 */
namespace TalvaFen.Data.Objects {
	#region PackageEventArgs

	internal sealed class PackageEventArgs {
		protected internal static readonly PackageEventArgs reasonDisposed;
		internal static readonly PackageEventArgs logInstance;
	}
	#endregion
}
