/*
 * Single readonly static field of the sealed declaring type, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region PageConverter

	internal sealed class PageConverter {
		protected internal static readonly PageConverter reasonDisposed;
	}

	#endregion
}
