/*
 * Sealed type whose only member is an uninitialized readonly static self-field.
 */
namespace TalvaFen.Data.Objects {
	#region PluginSet

	internal sealed class PluginSet {
		protected internal static readonly PluginSet reasonDisposed;
	}

	#endregion
}
