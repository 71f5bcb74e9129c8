/*
 * Sealed type declaring one readonly static field of itself, left null.
 */
namespace TalvaFen.Data.Objects {
	#region ResourceDesigner

	internal sealed class ResourceDesigner {
		protected internal static readonly ResourceDesigner reasonDisposed;
	}

	#endregion
}
