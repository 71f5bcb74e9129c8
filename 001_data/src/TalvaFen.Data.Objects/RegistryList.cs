/*
 * Sealed type holding a single readonly static self-reference, null.
 */
namespace TalvaFen.Data.Objects {
	#region RegistryList

	internal sealed class RegistryList {
		internal static readonly RegistryList reasonDisposed;
	}

	#endregion
}
