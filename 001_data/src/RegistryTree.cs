namespace TalvaFen.Data.Objects {
	#region RegistryTree

	internal sealed class RegistryTree {
		internal static readonly RegistryTree reasonDisposed;
	}

	#endregion
}
