/*
 * Sealed class with a readonly static self-typed field, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region OptionsInfo

	internal sealed class OptionsInfo {
		internal static readonly OptionsInfo reasonDisposed;
	}

	#endregion
}
