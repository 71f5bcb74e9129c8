/*
 * Readonly static self-reference on a sealed type, without initializer.
 */
namespace TalvaFen.Data.Objects {
	#region RegistryEventArgs

	internal sealed class RegistryEventArgs {
		internal static readonly RegistryEventArgs reasonDisposed;
	}

	#endregion
}
