/*
 * Readonly static field typed as this sealed class, with no initializer.
 */
namespace TalvaFen.Data.Objects {
	#region PaneLoader

	internal sealed class PaneLoader {
		protected internal static readonly PaneLoader reasonDisposed;
	}

	#endregion
}
