/*
 * One readonly static self-typed field on a sealed type, null.
 */
namespace TalvaFen.Data.Objects {
	#region ResourceSite

	internal sealed class ResourceSite {
		protected internal static readonly ResourceSite reasonDisposed;
	}

	#endregion
}
