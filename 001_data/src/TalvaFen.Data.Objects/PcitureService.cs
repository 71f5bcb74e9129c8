/*
 * Readonly static field of the sealed declaring class, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region PcitureService

	internal sealed class PcitureService {
		protected internal static readonly PcitureService reasonDisposed;
	}

	#endregion
}
