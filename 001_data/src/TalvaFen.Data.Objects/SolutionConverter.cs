/*
 * Sealed type whose lone member is a readonly static self-reference.
 */
namespace TalvaFen.Data.Objects {
	#region SolutionConverter

	internal sealed class SolutionConverter {
		internal static readonly SolutionConverter reasonDisposed;
	}

	#endregion
}
