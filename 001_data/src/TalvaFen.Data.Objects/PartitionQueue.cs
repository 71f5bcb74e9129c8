/*
 * Sealed class with a single readonly static field of its own type.
 */
namespace TalvaFen.Data.Objects {
	#region PartitionQueue

	internal sealed class PartitionQueue {
		internal static readonly PartitionQueue reasonDisposed;
	}

	#endregion
}
