/*
 * Sealed class holding one readonly static self-typed field.
 */
namespace TalvaFen.Data.Objects {
	#region SolutionOptions

	internal sealed class SolutionOptions {
		internal static readonly SolutionOptions reasonDisposed;
	}

	#endregion
}
