/*
 * Sealed class with a single readonly static self-reference, null.
 */
namespace TalvaFen.Data.Objects {
	#region NodeToken

	internal sealed class NodeToken {
		internal static readonly NodeToken reasonDisposed;
	}

	#endregion
}
