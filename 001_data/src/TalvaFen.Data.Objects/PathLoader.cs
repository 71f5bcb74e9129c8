/*
 * Sealed class declaring a single readonly static field of its type.
 */
namespace TalvaFen.Data.Objects {
	#region PathLoader

	internal sealed class PathLoader {
		internal static readonly PathLoader reasonDisposed;
	}

	#endregion
}
