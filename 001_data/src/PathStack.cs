namespace TalvaFen.Data.Objects {
	#region PathStack

	internal sealed class PathStack {
		internal static readonly PathStack reasonDisposed;
	}

	#endregion
}
