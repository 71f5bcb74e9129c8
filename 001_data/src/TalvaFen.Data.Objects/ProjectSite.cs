/*
 * Readonly static field of this sealed class, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region ProjectSite

	internal sealed class ProjectSite {
		internal static readonly ProjectSite reasonDisposed;
	}

	#endregion
}
