/*
 * Sealed class declaring one readonly static self-reference, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region SelectionDesigner

	internal sealed class SelectionDesigner {
		internal static readonly SelectionDesigner reasonDisposed;
	}

	#endregion
}
