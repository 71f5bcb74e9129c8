/*
 * Declares a readonly static field of this sealed type with no initializer.
 */
namespace TalvaFen.Data.Objects {
	#region PcitureManager

	internal sealed class PcitureManager {
		internal static readonly PcitureManager reasonDisposed;
	}

	#endregion
}
