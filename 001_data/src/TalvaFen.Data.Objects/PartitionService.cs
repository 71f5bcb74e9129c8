/*
 * Sealed type declaring one readonly static field of itself, null.
 */
namespace TalvaFen.Data.Objects {
	#region PartitionService

	internal sealed class PartitionService {
		internal static readonly PartitionService reasonDisposed;
	}

	#endregion
}
