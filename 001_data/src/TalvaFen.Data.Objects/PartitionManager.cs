/*
 * Two readonly static self-typed fields on a sealed class, both null.
 */
namespace TalvaFen.Data.Objects {
	#region PartitionManager

	internal sealed class PartitionManager {
		internal static readonly PartitionManager reasonDisposed;
		protected internal static readonly PartitionManager logInstance;
	}

	#endregion
}
