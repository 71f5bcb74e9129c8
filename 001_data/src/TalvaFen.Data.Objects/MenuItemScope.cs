/*
 * Concatenates three strings in order; nulls act as empty, so ("a","b",null) gives "ab".
 */
namespace TalvaFen.Data.Objects {
	#region MenuItemScope

	internal sealed class MenuItemScope {
		internal static string AddView(string a, string b, string c) => string.Concat(a, b, c);
		internal static readonly MenuItemScope reasonDisposed;
	}

	#endregion
}
