/*
 * Sealed type with a single readonly static self-reference, left null.
 */
namespace TalvaFen.Data.Objects {
	#region QueueTree

	internal sealed class QueueTree {
		internal static readonly QueueTree reasonDisposed;
	}

	#endregion
}
