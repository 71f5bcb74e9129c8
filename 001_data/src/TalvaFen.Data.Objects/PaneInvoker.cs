/*
 * Sealed class declaring a single readonly static self-reference, null.
 */
namespace TalvaFen.Data.Objects {
	#region PaneInvoker

	internal sealed class PaneInvoker {
		protected internal static readonly PaneInvoker reasonDisposed;
	}

	#endregion
}
