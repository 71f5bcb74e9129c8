/*
 * Two readonly static self-typed fields on a sealed type, both null.
 */
namespace TalvaFen.Data.Objects {
	#region ProjectScope

	internal sealed class ProjectScope {
		protected internal static readonly ProjectScope reasonDisposed;
		internal static readonly ProjectScope logInstance;
	}

	#endregion
}
