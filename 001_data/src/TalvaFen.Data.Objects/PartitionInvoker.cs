/*
 * Declares one readonly static field of this sealed type without a value.
 */
namespace TalvaFen.Data.Objects {
	#region PartitionInvoker

	internal sealed class PartitionInvoker {
		internal static readonly PartitionInvoker reasonDisposed;
	}

	#endregion
}
