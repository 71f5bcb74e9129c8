/*
 * Sealed type whose only member is a readonly static field of itself.
 */
namespace TalvaFen.Data.Objects {
	#region NetworkToken

	internal sealed class NetworkToken {
		internal static readonly NetworkToken reasonDisposed;
	}

	#endregion
}
