/*
 * Sealed type with a single readonly static self-reference, left null.
 */
namespace TalvaFen.Data.Objects {
	#region PartitionDictionary

	internal sealed class PartitionDictionary {
		protected internal static readonly PartitionDictionary reasonDisposed;
	}

	#endregion
}
