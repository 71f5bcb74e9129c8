/*
 * Sealed class with two uninitialized readonly static fields of its own type.
 */
namespace TalvaFen.Data.Objects {
	#region OutlineScope

	internal sealed class OutlineScope {
		internal static readonly OutlineScope reasonDisposed;
		protected internal static readonly OutlineScope logInstance;
	}

	#endregion
}
