/*
 * Sealed class holding a readonly static field of itself, uninitialized.
 */
namespace TalvaFen.Data.Objects {
	#region QueueTable

	internal sealed class QueueTable {
		protected internal static readonly QueueTable reasonDisposed;
	}

	#endregion
}
