/*
 * Sealed type with one readonly static self-reference, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region PartitionList

	internal sealed class PartitionList {
		internal static readonly PartitionList reasonDisposed;
	}

	#endregion
}
