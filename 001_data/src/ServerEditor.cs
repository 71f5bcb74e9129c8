namespace TalvaFen.Data.Objects {
	#region ServerEditor

	internal sealed class ServerEditor {
		internal static readonly ServerEditor reasonDisposed;
	}

	#endregion
}
