/*
 * Sealed type with one readonly static field of itself, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region PaneFactory

	internal sealed class PaneFactory {
		protected internal static readonly PaneFactory reasonDisposed;
	}

	#endregion
}
