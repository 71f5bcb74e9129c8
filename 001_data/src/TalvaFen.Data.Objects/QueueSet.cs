/*
 * One readonly static self-typed field on a sealed class, null.
 */
namespace TalvaFen.Data.Objects {
	#region QueueSet

	internal sealed class QueueSet {
		internal static readonly QueueSet reasonDisposed;
	}

	#endregion
}
