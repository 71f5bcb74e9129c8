namespace TalvaFen.Data.Objects {
	#region OutlineToken

	internal sealed class OutlineToken {
		internal static readonly OutlineToken reasonDisposed;
	}

	#endregion
}
