/*
 * Writable static FacebookRecord slot shared across the assembly, null until assigned.
 */
namespace TalvaFen.Data.Objects {
	#region PluginSettings

	internal sealed class PluginSettings {
		internal static Objects.FacebookRecord reasonDisposed;
	}

	#endregion
}
