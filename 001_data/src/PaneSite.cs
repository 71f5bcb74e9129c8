namespace TalvaFen.Data.Objects {
	#region PaneSite

	internal sealed class PaneSite {
		internal static readonly PaneSite reasonDisposed;
	}

	#endregion
}
