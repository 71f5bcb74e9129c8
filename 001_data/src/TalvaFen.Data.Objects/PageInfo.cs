/*
 * Sealed type whose lone member is a readonly static self-typed field.
 */
namespace TalvaFen.Data.Objects {
	#region PageInfo

	internal sealed class PageInfo {
		internal static readonly PageInfo reasonDisposed;
	}

	#endregion
}
