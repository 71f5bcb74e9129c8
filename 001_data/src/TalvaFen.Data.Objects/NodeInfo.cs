/*
 * Sealed type holding a single readonly static self-reference that reads null.
 */
namespace TalvaFen.Data.Objects {
	#region NodeInfo

	internal sealed class NodeInfo {
		protected internal static readonly NodeInfo reasonDisposed;
	}

	#endregion
}
