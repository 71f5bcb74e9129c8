/*
 * Sealed class with one readonly static self-reference, which has no initializer and reads null.
 */
namespace TalvaFen.Data.Objects {
	#region MenuItemProvider

	internal sealed class MenuItemProvider {
		internal static readonly MenuItemProvider reasonDisposed;
	}

	#endregion
}
