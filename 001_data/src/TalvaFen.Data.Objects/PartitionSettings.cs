/*
 * Sealed class with one readonly static self-typed field, null.
 */
namespace TalvaFen.Data.Objects {
	#region PartitionSettings

	internal sealed class PartitionSettings {
		internal static readonly PartitionSettings reasonDisposed;
	}

	#endregion
}
