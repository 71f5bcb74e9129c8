/*
 * Sealed type with a readonly static self-reference, without initializer.
 */
namespace TalvaFen.Data.Objects {
	#region SolutionResolver

	internal sealed class SolutionResolver {
		internal static readonly SolutionResolver reasonDisposed;
	}

	#endregion
}
