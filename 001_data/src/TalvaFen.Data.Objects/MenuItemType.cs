/*
 * Readonly static self-typed field, null; protected internal means internal, as sealed classes
 * have no subclasses.
 */
namespace TalvaFen.Data.Objects {
	#region MenuItemType

	internal sealed class MenuItemType {
		protected internal static readonly MenuItemType reasonDisposed;
	}

	#endregion
}
