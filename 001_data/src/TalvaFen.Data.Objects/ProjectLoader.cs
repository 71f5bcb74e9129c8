/*
 * Sealed class with a readonly static field of its own type, null.
 */
namespace TalvaFen.Data.Objects {
	#region ProjectLoader

	internal sealed class ProjectLoader {
		protected internal static readonly ProjectLoader reasonDisposed;
	}

	#endregion
}
