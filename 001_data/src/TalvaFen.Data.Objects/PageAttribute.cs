/*
 * Sealed type with one readonly static field of itself, left null.
 */
namespace TalvaFen.Data.Objects {
	#region PageAttribute

	internal sealed class PageAttribute {
		protected internal static readonly PageAttribute reasonDisposed;
	}

	#endregion
}
