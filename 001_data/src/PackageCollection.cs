namespace TalvaFen.Data.Objects {
	#region PackageCollection

	internal sealed class PackageCollection {
		internal static readonly PackageCollection reasonDisposed;
	}

	#endregion
}
