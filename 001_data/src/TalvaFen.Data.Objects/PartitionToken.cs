/*
 * One readonly static field typed as this sealed class, uninitialized.
 */
namespace TalvaFen.Data.Objects {
	#region PartitionToken

	internal sealed class PartitionToken {
		internal static readonly PartitionToken reasonDisposed;
	}

	#endregion
}
