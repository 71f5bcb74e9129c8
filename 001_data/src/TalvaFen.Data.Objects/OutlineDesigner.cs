/*
 * Sealed type with one readonly static field of its own type, null.
 */
namespace TalvaFen.Data.Objects {
	#region OutlineDesigner

	internal sealed class OutlineDesigner {
		protected internal static readonly OutlineDesigner reasonDisposed;
	}

	#endregion
}
