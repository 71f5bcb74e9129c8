/*
 * Sealed class declaring only a readonly static field of its own type, null.
 */
namespace TalvaFen.Data.Objects {
	#region MenuItemContext

	internal sealed class MenuItemContext {
		protected internal static readonly MenuItemContext reasonDisposed;
	}

	#endregion
}
