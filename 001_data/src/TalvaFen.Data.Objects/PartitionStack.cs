/*
 * Readonly static field of the sealed declaring type, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region PartitionStack

	internal sealed class PartitionStack {
		protected internal static readonly PartitionStack reasonDisposed;
	}

	#endregion
}
