/*
 * Sealed class holding one uninitialized readonly static self-reference.
 */
namespace TalvaFen.Data.Objects {
	#region PathSite

	internal sealed class PathSite {
		internal static readonly PathSite reasonDisposed;
	}

	#endregion
}
