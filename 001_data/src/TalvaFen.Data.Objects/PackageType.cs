/*
 * Readonly static self-typed field; protected internal is internal in practice for a sealed class.
 */
namespace TalvaFen.Data.Objects {
	#region PackageType

	internal sealed class PackageType {
		protected internal static readonly PackageType reasonDisposed;
	}

	#endregion
}
