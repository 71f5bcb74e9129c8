/*
 * Sealed class whose only member is a readonly static self-typed field.
 */
namespace TalvaFen.Data.Objects {
	#region PartitionInfo

	internal sealed class PartitionInfo {
		protected internal static readonly PartitionInfo reasonDisposed;
	}

	#endregion
}
