/*
 * Readonly static field typed as this sealed class, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region ReferenceScope

	internal sealed class ReferenceScope {
		protected internal static readonly ReferenceScope reasonDisposed;
	}

	#endregion
}
