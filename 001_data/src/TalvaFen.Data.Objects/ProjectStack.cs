/*
 * Sealed class whose only member is a readonly static field of itself.
 */
namespace TalvaFen.Data.Objects {
	#region ProjectStack

	internal sealed class ProjectStack {
		internal static readonly ProjectStack reasonDisposed;
	}

	#endregion
}
