namespace TalvaFen.Data.Objects {
	#region NodeTable

	internal sealed class NodeTable {
		protected internal static readonly NodeTable reasonDisposed;
	}

	#endregion
}
