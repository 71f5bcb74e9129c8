/*
 * Sealed type whose sole member is an unassigned readonly static field of itself.
 */
namespace TalvaFen.Data.Objects {
	#region OptionsAttribute

	internal sealed class OptionsAttribute {
		internal static readonly OptionsAttribute reasonDisposed;
	}

	#endregion
}
