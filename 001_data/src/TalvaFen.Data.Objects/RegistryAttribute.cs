/*
 * Sealed type with one readonly static self-typed field, null.
 */
namespace TalvaFen.Data.Objects {
	#region RegistryAttribute

	internal sealed class RegistryAttribute {
		internal static readonly RegistryAttribute reasonDisposed;
	}

	#endregion
}
