/*
 * Sealed type with two readonly static self-references, both null by default.
 */
namespace TalvaFen.Data.Objects {
	#region QueueCollection

	internal sealed class QueueCollection {
		internal static readonly QueueCollection reasonDisposed;
		protected internal static readonly QueueCollection logInstance;
	}

	#endregion
}
