/*
 * Sealed class declaring one readonly static field of its own type.
 */
namespace TalvaFen.Data.Objects {
	#region SolutionStream

	internal sealed class SolutionStream {
		internal static readonly SolutionStream reasonDisposed;
	}

	#endregion
}
