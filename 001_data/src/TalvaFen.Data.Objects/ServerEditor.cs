/*
 * Chains two delegates so a's targets run first; a null side returns the other, and mismatched
 * types throw.
 */
namespace TalvaFen.Data.Objects {
	#region ServerEditor

	internal sealed class ServerEditor {
		internal static System.Delegate AddView(System.Delegate a, System.Delegate b) => System.Delegate.Combine(a, b);
		internal static readonly ServerEditor reasonDisposed;
	}

	#endregion
}
