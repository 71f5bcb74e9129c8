namespace TalvaFen.Data.Objects {
	#region PartitionSet

	internal sealed class PartitionSet {
		internal static readonly PartitionSet reasonDisposed;
		protected internal static readonly PartitionSet logInstance;
	}

	#endregion
}
