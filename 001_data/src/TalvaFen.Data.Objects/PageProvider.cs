/*
 * Sealed class with one readonly static self-reference and no initializer.
 */
namespace TalvaFen.Data.Objects {
	#region PageProvider

	internal sealed class PageProvider {
		internal static readonly PageProvider reasonDisposed;
	}

	#endregion
}
