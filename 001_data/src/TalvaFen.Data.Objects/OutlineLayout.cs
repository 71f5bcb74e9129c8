/*
 * Sealed class whose lone member is an uninitialized readonly static self-field.
 */
namespace TalvaFen.Data.Objects {
	#region OutlineLayout

	internal sealed class OutlineLayout {
		protected internal static readonly OutlineLayout reasonDisposed;
	}

	#endregion
}
