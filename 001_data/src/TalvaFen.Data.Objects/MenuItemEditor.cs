/*
 * Sealed type holding one readonly static self-typed field left at its default null.
 */
namespace TalvaFen.Data.Objects {
	#region MenuItemEditor

	internal sealed class MenuItemEditor {
		protected internal static readonly MenuItemEditor reasonDisposed;
	}

	#endregion
}
