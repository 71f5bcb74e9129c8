/*
 * One readonly static field typed as its sealed class, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region NodeInvoker

	internal sealed class NodeInvoker {
		internal static readonly NodeInvoker reasonDisposed;
	}

	#endregion
}
