/*
 * Sealed class with one readonly static self-reference, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region ProjectAttribute

	internal sealed class ProjectAttribute {
		internal static readonly ProjectAttribute reasonDisposed;
	}

	#endregion
}
