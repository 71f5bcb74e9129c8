/*
 * Sealed type with a single readonly static field of its own type.
 */
namespace TalvaFen.Data.Objects {
	#region OptionsTable

	internal sealed class OptionsTable {
		protected internal static readonly OptionsTable reasonDisposed;
	}

	#endregion
}
