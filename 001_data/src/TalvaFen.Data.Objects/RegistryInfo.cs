/*
 * Sealed class declaring one readonly static field of itself, null.
 */
namespace TalvaFen.Data.Objects {
	#region RegistryInfo

	internal sealed class RegistryInfo {
		internal static readonly RegistryInfo reasonDisposed;
	}

	#endregion
}
