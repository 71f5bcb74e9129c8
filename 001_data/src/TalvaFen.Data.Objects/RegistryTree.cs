/*
 * AddView returns the Url of a SystemMessages instance; null input throws NullReferenceException.
 */
namespace TalvaFen.Data.Objects {
	#region RegistryTree

	internal sealed class RegistryTree {
		internal static string AddView(Objects.SystemMessages a) => a.Url;
		internal static readonly RegistryTree reasonDisposed;
	}

	#endregion
}
