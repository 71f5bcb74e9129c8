/*
 * Sealed type with one readonly static field of its type, null.
 */
namespace TalvaFen.Data.Objects {
	#region RegistryTable

	internal sealed class RegistryTable {
		internal static readonly RegistryTable reasonDisposed;
	}

	#endregion
}
