/*
 * Readonly static field of this sealed class, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region SolutionList

	internal sealed class SolutionList {
		protected internal static readonly SolutionList reasonDisposed;
	}

	#endregion
}
