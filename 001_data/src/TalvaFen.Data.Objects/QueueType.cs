/*
 * Two readonly static fields typed as this sealed class, both null.
 */
namespace TalvaFen.Data.Objects {
	#region QueueType

	internal sealed class QueueType {
		protected internal static readonly QueueType reasonDisposed;
		internal static readonly QueueType logInstance;
	}

	#endregion
}
