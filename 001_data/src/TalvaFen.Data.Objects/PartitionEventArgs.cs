/*
 * One readonly static field typed as this sealed class, null.
 */
namespace TalvaFen.Data.Objects {
	#region PartitionEventArgs

	internal sealed class PartitionEventArgs {
		internal static readonly PartitionEventArgs reasonDisposed;
	}

	#endregion
}
