/*
 * Sealed type holding one readonly static self-reference, left null.
 */
namespace TalvaFen.Data.Objects {
	#region PartitionStream

	internal sealed class PartitionStream {
		internal static readonly PartitionStream reasonDisposed;
	}

	#endregion
}
