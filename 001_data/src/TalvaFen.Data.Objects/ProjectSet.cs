/*
 * Sealed type with a single readonly static self-reference, left null.
 */
namespace TalvaFen.Data.Objects {
	#region ProjectSet

	internal sealed class ProjectSet {
		internal static readonly ProjectSet reasonDisposed;
	}

	#endregion
}
