/*
 * Sealed class with one uninitialized readonly static field typed as itself.
 */
namespace TalvaFen.Data.Objects {
	#region MenuService

	internal sealed class MenuService {
		internal static readonly MenuService reasonDisposed;
	}

	#endregion
}
