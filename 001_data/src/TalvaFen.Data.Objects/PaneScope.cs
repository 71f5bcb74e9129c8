/*
 * Sealed class with one readonly static field of its own type, null.
 */
namespace TalvaFen.Data.Objects {
	#region PaneScope

	internal sealed class PaneScope {
		internal static readonly PaneScope reasonDisposed;
	}

	#endregion
}
