/*
 * Sealed class declaring a single readonly static self-reference, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region NetworkSet

	internal sealed class NetworkSet {
		protected internal static readonly NetworkSet reasonDisposed;
	}

	#endregion
}
