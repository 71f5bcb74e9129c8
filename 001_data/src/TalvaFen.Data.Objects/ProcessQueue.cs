/*
 * Sealed class whose lone member is a readonly static field of itself.
 */
namespace TalvaFen.Data.Objects {
	#region ProcessQueue

	internal sealed class ProcessQueue {
		internal static readonly ProcessQueue reasonDisposed;
	}

	#endregion
}
