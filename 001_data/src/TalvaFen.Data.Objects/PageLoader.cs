/*
 * One readonly static self-typed field on a sealed class, null.
 */
namespace TalvaFen.Data.Objects {
	#region PageLoader

	internal sealed class PageLoader {
		protected internal static readonly PageLoader reasonDisposed;
	}

	#endregion
}
