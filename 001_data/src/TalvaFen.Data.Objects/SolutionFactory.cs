/*
 * Two readonly static self-typed fields on a sealed class, both null.
 */
namespace TalvaFen.Data.Objects {
	#region SolutionFactory

	internal sealed class SolutionFactory {
		protected internal static readonly SolutionFactory reasonDisposed;
		internal static readonly SolutionFactory logInstance;
	}

	#endregion
}
