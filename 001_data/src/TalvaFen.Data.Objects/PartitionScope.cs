/*
 * One uninitialized readonly static self-reference on a sealed type.
 */
namespace TalvaFen.Data.Objects {
	#region PartitionScope

	internal sealed class PartitionScope {
		internal static readonly PartitionScope reasonDisposed;
	}

	#endregion
}
