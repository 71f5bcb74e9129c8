/*
 * Readonly static field typed as this sealed class, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region ProcessSet

	internal sealed class ProcessSet {
		internal static readonly ProcessSet reasonDisposed;
	}

	#endregion
}
