namespace TalvaFen.Data.Objects {
	#region OutlineCollection

	internal sealed class OutlineCollection {
		protected internal static readonly OutlineCollection reasonDisposed;
	}

	#endregion
}
