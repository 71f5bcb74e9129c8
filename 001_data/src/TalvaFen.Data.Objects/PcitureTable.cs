/*
 * One uninitialized readonly static field typed as this sealed type.
 */
namespace TalvaFen.Data.Objects {
	#region PcitureTable

	internal sealed class PcitureTable {
		protected internal static readonly PcitureTable reasonDisposed;
	}

	#endregion
}
