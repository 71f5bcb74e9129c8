/*
 * Readonly static field typed as this sealed class, left at null.
 */
namespace TalvaFen.Data.Objects {
	#region SelectionInfo

	internal sealed class SelectionInfo {
		internal static readonly SelectionInfo reasonDisposed;
	}

	#endregion
}
