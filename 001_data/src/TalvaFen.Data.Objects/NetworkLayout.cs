/*
 * Sealed type with one readonly static field of its own type, null.
 */
namespace TalvaFen.Data.Objects {
	#region NetworkLayout

	internal sealed class NetworkLayout {
		internal static readonly NetworkLayout reasonDisposed;
	}

	#endregion
}
