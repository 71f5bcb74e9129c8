/*
 * Readonly static self-typed field, null by default; the class is sealed.
 */
namespace TalvaFen.Data.Objects {
	#region PartitionDesigner

	internal sealed class PartitionDesigner {
		protected internal static readonly PartitionDesigner reasonDisposed;
	}

	#endregion
}
