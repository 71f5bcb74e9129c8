/*
 * Sealed type holding one readonly static self-typed field, null.
 */
namespace TalvaFen.Data.Objects {
	#region PcitureQueue

	internal sealed class PcitureQueue {
		protected internal static readonly PcitureQueue reasonDisposed;
	}

	#endregion
}
