/*
 * Sealed type; its sole member is a readonly static self-typed field, null.
 */
namespace TalvaFen.Data.Objects {
	#region MenuSite

	internal sealed class MenuSite {
		internal static readonly MenuSite reasonDisposed;
	}

	#endregion
}
