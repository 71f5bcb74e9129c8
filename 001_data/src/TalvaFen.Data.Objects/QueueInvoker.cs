/*
 * One readonly static field typed as this sealed class, left null.
 */
namespace TalvaFen.Data.Objects {
	#region QueueInvoker

	internal sealed class QueueInvoker {
		internal static readonly QueueInvoker reasonDisposed;
	}

	#endregion
}
