/*
 * Declares a readonly static self-reference on a sealed class, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region OptionsToken

	internal sealed class OptionsToken {
		internal static readonly OptionsToken reasonDisposed;
	}

	#endregion
}
