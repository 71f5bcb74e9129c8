/*
 * Sealed class whose only member is a readonly static field of itself.
 */
namespace TalvaFen.Data.Objects {
	#region SolutionSet

	internal sealed class SolutionSet {
		internal static readonly SolutionSet reasonDisposed;
	}

	#endregion
}
