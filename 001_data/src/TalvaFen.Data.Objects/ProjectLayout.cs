/*
 * Sealed type declaring one readonly static self-reference, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region ProjectLayout

	internal sealed class ProjectLayout {
		internal static readonly ProjectLayout reasonDisposed;
	}

	#endregion
}
