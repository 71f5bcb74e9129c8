/*
 * Sealed class holding one uninitialized readonly static field of itself.
 */
namespace TalvaFen.Data.Objects {
	#region PartitionConverter

	internal sealed class PartitionConverter {
		internal static readonly PartitionConverter reasonDisposed;
	}

	#endregion
}
