/*
 * Sealed class carrying one readonly static self-typed field, left null.
 */
namespace TalvaFen.Data.Objects {
	#region OutlineAttribute

	internal sealed class OutlineAttribute {
		protected internal static readonly OutlineAttribute reasonDisposed;
	}

	#endregion
}
