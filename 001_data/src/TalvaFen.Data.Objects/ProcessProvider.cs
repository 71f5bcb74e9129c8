/*
 * One readonly static field of its own sealed type, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region ProcessProvider

	internal sealed class ProcessProvider {
		protected internal static readonly ProcessProvider reasonDisposed;
	}

	#endregion
}
