/*
 * Readonly static self-typed field on a sealed type, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region SolutionStack

	internal sealed class SolutionStack {
		internal static readonly SolutionStack reasonDisposed;
	}

	#endregion
}
