/*
 * Sealed type holding a single readonly static self-reference, null.
 */
namespace TalvaFen.Data.Objects {
	#region SolutionType

	internal sealed class SolutionType {
		internal static readonly SolutionType reasonDisposed;
	}

	#endregion
}
