/*
 * Sealed type declaring one readonly static field of its own type.
 */
namespace TalvaFen.Data.Objects {
	#region QueueService

	internal sealed class QueueService {
		internal static readonly QueueService reasonDisposed;
	}

	#endregion
}
