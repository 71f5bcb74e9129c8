/*
 * Sealed class whose lone member is a readonly static field of itself.
 */
namespace TalvaFen.Data.Objects {
	#region PathContext

	internal sealed class PathContext {
		protected internal static readonly PathContext reasonDisposed;
	}

	#endregion
}
