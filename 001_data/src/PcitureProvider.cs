namespace TalvaFen.Data.Objects {
	#region PcitureProvider

	internal sealed class PcitureProvider {
		internal static readonly PcitureProvider reasonDisposed;
	}

	#endregion
}
