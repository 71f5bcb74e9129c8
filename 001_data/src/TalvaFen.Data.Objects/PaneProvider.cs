/*
 * Sealed type whose lone member is a readonly static self-typed field.
 */
namespace TalvaFen.Data.Objects {
	#region PaneProvider

	internal sealed class PaneProvider {
		internal static readonly PaneProvider reasonDisposed;
	}

	#endregion
}
