/*
 * Sealed class holding a single readonly static self-reference, null.
 */
namespace TalvaFen.Data.Objects {
	#region ResourceEventArgs

	internal sealed class ResourceEventArgs {
		internal static readonly ResourceEventArgs reasonDisposed;
	}

	#endregion
}
