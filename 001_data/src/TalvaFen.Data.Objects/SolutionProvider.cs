/*
 * One readonly static field typed as its sealed class, left null.
 */
namespace TalvaFen.Data.Objects {
	#region SolutionProvider

	internal sealed class SolutionProvider {
		internal static readonly SolutionProvider reasonDisposed;
	}

	#endregion
}
