/*
 * Sealed class with a single readonly static self-reference, left null.
 */
namespace TalvaFen.Data.Objects {
	#region PcitureStream

	internal sealed class PcitureStream {
		internal static readonly PcitureStream reasonDisposed;
	}

	#endregion
}
