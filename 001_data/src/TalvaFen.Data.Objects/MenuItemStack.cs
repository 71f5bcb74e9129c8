/*
 * Declares one readonly static field typed as this sealed class, left null.
 */
namespace TalvaFen.Data.Objects {
	#region MenuItemStack

	internal sealed class MenuItemStack {
		internal static readonly MenuItemStack reasonDisposed;
	}

	#endregion
}
