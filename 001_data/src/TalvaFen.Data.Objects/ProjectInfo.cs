/*
 * Readonly static field of the sealed declaring type, with no initializer.
 */
namespace TalvaFen.Data.Objects {
	#region ProjectInfo

	internal sealed class ProjectInfo {
		protected internal static readonly ProjectInfo reasonDisposed;
	}

	#endregion
}
