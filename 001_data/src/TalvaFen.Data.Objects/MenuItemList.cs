/*
 * Single internal readonly static field of the class's own type, with no initializer here.
 */
namespace TalvaFen.Data.Objects {
	#region MenuItemList

	internal sealed class MenuItemList {
		internal static readonly MenuItemList reasonDisposed;
	}

	#endregion
}
