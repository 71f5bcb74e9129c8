/*
 * Sealed class declaring one readonly static field of its type, null.
 */
namespace TalvaFen.Data.Objects {
	#region QueueDictionary

	internal sealed class QueueDictionary {
		protected internal static readonly QueueDictionary reasonDisposed;
	}

	#endregion
}
