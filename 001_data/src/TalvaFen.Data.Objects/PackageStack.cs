/*
 * One readonly static field typed as this sealed class, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region PackageStack

	internal sealed class PackageStack {
		internal static readonly PackageStack reasonDisposed;
	}

	#endregion
}
