/*
 * One readonly static self-reference on a sealed type, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region PaneSerializer

	internal sealed class PaneSerializer {
		internal static readonly PaneSerializer reasonDisposed;
	}

	#endregion
}
