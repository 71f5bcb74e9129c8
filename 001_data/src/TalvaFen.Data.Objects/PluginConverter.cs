/*
 * Readonly static self-reference on a sealed type, with no initializer.
 */
namespace TalvaFen.Data.Objects {
	#region PluginConverter

	internal sealed class PluginConverter {
		protected internal static readonly PluginConverter reasonDisposed;
	}

	#endregion
}
