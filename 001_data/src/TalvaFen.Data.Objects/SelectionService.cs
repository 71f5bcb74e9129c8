/*
 * Sealed type holding a single readonly static field of itself.
 */
namespace TalvaFen.Data.Objects {
	#region SelectionService

	internal sealed class SelectionService {
		internal static readonly SelectionService reasonDisposed;
	}

	#endregion
}
