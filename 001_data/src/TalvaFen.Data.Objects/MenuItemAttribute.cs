/*
 * String length helper: AddView("abc") returns 3, and a null argument throws
 * NullReferenceException.
 */
namespace TalvaFen.Data.Objects {
	#region MenuItemAttribute

	internal sealed class MenuItemAttribute {
		internal static int AddView(string a) => a.Length;
		protected internal static readonly MenuItemAttribute reasonDisposed;
	}

	#endregion
}
