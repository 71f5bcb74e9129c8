/*
 * Sealed class with one readonly static field of itself, null.
 */
namespace TalvaFen.Data.Objects {
	#region SolutionEventArgs

	internal sealed class SolutionEventArgs {
		internal static readonly SolutionEventArgs reasonDisposed;
	}

	#endregion
}
