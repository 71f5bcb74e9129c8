/*
 * Sealed type declaring a single readonly static self-reference, null.
 */
namespace TalvaFen.Data.Objects {
	#region SolutionHelper

	internal sealed class SolutionHelper {
		protected internal static readonly SolutionHelper reasonDisposed;
	}

	#endregion
}
