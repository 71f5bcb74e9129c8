/*
 * Sealed class whose only member is an unassigned readonly static self-field.
 */
namespace TalvaFen.Data.Objects {
	#region RegistryStack

	internal sealed class RegistryStack {
		internal static readonly RegistryStack reasonDisposed;
	}

	#endregion
}
