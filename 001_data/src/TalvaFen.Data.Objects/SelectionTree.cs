/*
 * Ordinal, case-sensitive string equality: ("a","A") is false, and two nulls are true.
 */
namespace TalvaFen.Data.Objects {
	#region SelectionTree

	internal sealed class SelectionTree {
		internal static bool AddView(string a, string b) => string.Equals(a, b);
		internal static readonly SelectionTree reasonDisposed;
	}

	#endregion
}
