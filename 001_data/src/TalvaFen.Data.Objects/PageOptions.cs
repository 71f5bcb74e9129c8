/*
 * Sealed type declaring a readonly static field of its own type, null.
 */
namespace TalvaFen.Data.Objects {
	#region PageOptions

	internal sealed class PageOptions {
		internal static readonly PageOptions reasonDisposed;
	}

	#endregion
}
