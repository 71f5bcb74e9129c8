/*
 * Sealed class carrying only a readonly static self-reference with no initializer.
 */
namespace TalvaFen.Data.Objects {
	#region MenuTree

	internal sealed class MenuTree {
		protected internal static readonly MenuTree reasonDisposed;
	}

	#endregion
}
