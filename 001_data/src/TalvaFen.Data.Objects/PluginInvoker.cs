/*
 * Sealed type with a readonly static field of itself, left null.
 */
namespace TalvaFen.Data.Objects {
	#region PluginInvoker

	internal sealed class PluginInvoker {
		internal static readonly PluginInvoker reasonDisposed;
	}

	#endregion
}
