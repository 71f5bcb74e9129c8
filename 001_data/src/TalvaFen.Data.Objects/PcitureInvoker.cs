/*
 * Sealed class whose only member is a readonly static field of itself.
 */
namespace TalvaFen.Data.Objects {
	#region PcitureInvoker

	internal sealed class PcitureInvoker {
		internal static readonly PcitureInvoker reasonDisposed;
	}

	#endregion
}
