/*
 * Readonly static field typed as its sealed class, left at null.
 */
namespace TalvaFen.Data.Objects {
	#region PageScope

	internal sealed class PageScope {
		internal static readonly PageScope reasonDisposed;
	}

	#endregion
}
