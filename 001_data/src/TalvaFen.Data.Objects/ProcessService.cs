/*
 * Sealed type with one readonly static self-reference, left null.
 */
namespace TalvaFen.Data.Objects {
	#region ProcessService

	internal sealed class ProcessService {
		protected internal static readonly ProcessService reasonDisposed;
	}

	#endregion
}
