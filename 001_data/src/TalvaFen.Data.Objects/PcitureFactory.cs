/*
 * Sealed type with one readonly static self-typed field, null.
 */
namespace TalvaFen.Data.Objects {
	#region PcitureFactory

	internal sealed class PcitureFactory {
		protected internal static readonly PcitureFactory reasonDisposed;
	}

	#endregion
}
