/*
 * Sealed class carrying a readonly static field of its own type.
 */
namespace TalvaFen.Data.Objects {
	#region PaneDesigner

	internal sealed class PaneDesigner {
		protected internal static readonly PaneDesigner reasonDisposed;
	}

	#endregion
}
