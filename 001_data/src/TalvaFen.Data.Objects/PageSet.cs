/*
 * Sealed class whose only member is a readonly static field of itself.
 */
namespace TalvaFen.Data.Objects {
	#region PageSet

	internal sealed class PageSet {
		internal static readonly PageSet reasonDisposed;
	}

	#endregion
}
