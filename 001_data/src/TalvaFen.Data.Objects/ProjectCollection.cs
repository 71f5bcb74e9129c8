/*
 * One readonly static self-typed field on a sealed type, left null.
 */
namespace TalvaFen.Data.Objects {
	#region ProjectCollection

	internal sealed class ProjectCollection {
		protected internal static readonly ProjectCollection reasonDisposed;
	}

	#endregion
}
