namespace TalvaFen.Data.Objects {
	#region ProcessResolver

	internal sealed class ProcessResolver {
		internal static readonly ProcessResolver reasonDisposed;
	}

	#endregion
}
