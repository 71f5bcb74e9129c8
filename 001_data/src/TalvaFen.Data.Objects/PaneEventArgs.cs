/*
 * One unassigned readonly static self-typed field on a sealed class.
 */
namespace TalvaFen.Data.Objects {
	#region PaneEventArgs

	internal sealed class PaneEventArgs {
		internal static readonly PaneEventArgs reasonDisposed;
	}

	#endregion
}
