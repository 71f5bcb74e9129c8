/*
 * Readonly static self-typed field, null; protected internal behaves as internal on sealed types.
 */
namespace TalvaFen.Data.Objects {
	#region PaneAttribute

	internal sealed class PaneAttribute {
		protected internal static readonly PaneAttribute reasonDisposed;
	}

	#endregion
}
