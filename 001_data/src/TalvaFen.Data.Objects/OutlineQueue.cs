/*
 * Sealed type holding a single readonly static self-reference, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region OutlineQueue

	internal sealed class OutlineQueue {
		protected internal static readonly OutlineQueue reasonDisposed;
	}

	#endregion
}
