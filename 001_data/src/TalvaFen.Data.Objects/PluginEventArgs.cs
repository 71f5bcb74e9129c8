/*
 * Sealed class declaring a single readonly static field of its type.
 */
namespace TalvaFen.Data.Objects {
	#region PluginEventArgs

	internal sealed class PluginEventArgs {
		protected internal static readonly PluginEventArgs reasonDisposed;
	}

	#endregion
}
