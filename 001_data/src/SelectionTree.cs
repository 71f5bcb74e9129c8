namespace TalvaFen.Data.Objects {
	#region SelectionTree

	internal sealed class SelectionTree {
		internal static readonly SelectionTree reasonDisposed;
	}

	#endregion
}
