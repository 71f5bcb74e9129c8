/*
 * Sealed type whose lone member is a readonly static field of itself.
 */
namespace TalvaFen.Data.Objects {
	#region PcitureType

	internal sealed class PcitureType {
		protected internal static readonly PcitureType reasonDisposed;
	}

	#endregion
}
