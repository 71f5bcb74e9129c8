/*
 * Sealed type declaring one readonly static field of itself, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region NodeService

	internal sealed class NodeService {
		internal static readonly NodeService reasonDisposed;
	}

	#endregion
}
