/*
 * One readonly static self-typed field on a sealed class, null.
 */
namespace TalvaFen.Data.Objects {
	#region PluginInfo

	internal sealed class PluginInfo {
		protected internal static readonly PluginInfo reasonDisposed;
	}

	#endregion
}
