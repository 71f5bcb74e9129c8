/*
 * Sealed type declaring a readonly static self-typed field, null.
 */
namespace TalvaFen.Data.Objects {
	#region PaneTable

	internal sealed class PaneTable {
		protected internal static readonly PaneTable reasonDisposed;
	}

	#endregion
}
