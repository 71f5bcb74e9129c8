/*
 * Readonly static field typed as this sealed class, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region RegistryOptions

	internal sealed class RegistryOptions {
		internal static readonly RegistryOptions reasonDisposed;
	}

	#endregion
}
