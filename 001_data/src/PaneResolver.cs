namespace TalvaFen.Data.Objects {
	#region PaneResolver

	internal sealed class PaneResolver {
		protected internal static readonly PaneResolver reasonDisposed;
	}

	#endregion
}
