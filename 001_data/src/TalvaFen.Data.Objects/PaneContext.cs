/*
 * Sealed type with a single readonly static self-reference, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region PaneContext

	internal sealed class PaneContext {
		internal static readonly PaneContext reasonDisposed;
	}

	#endregion
}
