/*
 * Sealed class with one readonly static self-typed field, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region PluginCollection

	internal sealed class PluginCollection {
		internal static readonly PluginCollection reasonDisposed;
	}

	#endregion
}
