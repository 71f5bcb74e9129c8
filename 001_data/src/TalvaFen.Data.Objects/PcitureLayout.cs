/*
 * One readonly static self-reference on a sealed class, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region PcitureLayout

	internal sealed class PcitureLayout {
		internal static readonly PcitureLayout reasonDisposed;
	}

	#endregion
}
