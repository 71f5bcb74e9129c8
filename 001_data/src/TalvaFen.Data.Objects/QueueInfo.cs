/*
 * Sealed type holding a single readonly static self-reference, null.
 */
namespace TalvaFen.Data.Objects {
	#region QueueInfo

	internal sealed class QueueInfo {
		internal static readonly QueueInfo reasonDisposed;
	}

	#endregion
}
