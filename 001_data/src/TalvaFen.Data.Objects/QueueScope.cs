/*
 * Readonly static self-reference on a sealed class, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region QueueScope

	internal sealed class QueueScope {
		internal static readonly QueueScope reasonDisposed;
	}

	#endregion
}
