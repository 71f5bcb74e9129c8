/*
 * Readonly static field typed as this sealed class, left at null.
 */
namespace TalvaFen.Data.Objects {
	#region PathTable

	internal sealed class PathTable {
		internal static readonly PathTable reasonDisposed;
	}

	#endregion
}
