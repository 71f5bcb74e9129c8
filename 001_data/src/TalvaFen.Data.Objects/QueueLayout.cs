/*
 * Sealed class with one readonly static field of itself, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region QueueLayout

	internal sealed class QueueLayout {
		internal static readonly QueueLayout reasonDisposed;
	}

	#endregion
}
