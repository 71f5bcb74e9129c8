/*
 * Sealed class declaring one readonly static field of its own type.
 */
namespace TalvaFen.Data.Objects {
	#region ProcessSettings

	internal sealed class ProcessSettings {
		protected internal static readonly ProcessSettings reasonDisposed;
	}

	#endregion
}
