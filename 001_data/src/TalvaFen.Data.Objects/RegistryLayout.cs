/*
 * One readonly static self-typed field on a sealed type, left null.
 */
namespace TalvaFen.Data.Objects {
	#region RegistryLayout

	internal sealed class RegistryLayout {
		protected internal static readonly RegistryLayout reasonDisposed;
	}

	#endregion
}
