/*
 * Sealed type with two readonly static fields of its own type, neither initialized, both null.
 */
namespace TalvaFen.Data.Objects {
	#region SelectionAttribute

	internal sealed class SelectionAttribute {
		protected internal static readonly SelectionAttribute reasonDisposed;
		internal static readonly SelectionAttribute logInstance;
	}

	#endregion
}
