/*
 * One readonly static field of this sealed class, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region PageService

	internal sealed class PageService {
		internal static readonly PageService reasonDisposed;
	}

	#endregion
}
