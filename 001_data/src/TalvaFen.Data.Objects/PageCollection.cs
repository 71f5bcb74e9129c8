/*
 * Sealed class holding a readonly static self-reference without an initializer.
 */
namespace TalvaFen.Data.Objects {
	#region PageCollection

	internal sealed class PageCollection {
		protected internal static readonly PageCollection reasonDisposed;
	}

	#endregion
}
