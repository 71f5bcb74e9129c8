namespace TalvaFen.Data.Objects {
	#region OutlineSet

	internal sealed class OutlineSet {
		internal static readonly OutlineSet reasonDisposed;
		protected internal static readonly OutlineSet logInstance;
	}

	#endregion
}
