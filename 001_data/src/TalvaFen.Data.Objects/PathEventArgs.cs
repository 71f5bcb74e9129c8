/*
 * Sealed type with one readonly static self-typed field, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region PathEventArgs

	internal sealed class PathEventArgs {
		internal static readonly PathEventArgs reasonDisposed;
	}

	#endregion
}
