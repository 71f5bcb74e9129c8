/*
 * One uninitialized readonly static field typed as this sealed class.
 */
namespace TalvaFen.Data.Objects {
	#region ProjectList

	internal sealed class ProjectList {
		internal static readonly ProjectList reasonDisposed;
	}

	#endregion
}
