/*
 * Sealed type with a single readonly static field of itself, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region MenuItemSerializer

	internal sealed class MenuItemSerializer {
		internal static readonly MenuItemSerializer reasonDisposed;
	}

	#endregion
}
