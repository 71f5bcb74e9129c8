/*
 * One readonly static self-typed field on a sealed type, null.
 */
namespace TalvaFen.Data.Objects {
	#region PathManager

	internal sealed class PathManager {
		protected internal static readonly PathManager reasonDisposed;
	}

	#endregion
}
