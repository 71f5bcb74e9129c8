/*
 * One readonly static field typed as this sealed class, declared without a value.
 */
namespace TalvaFen.Data.Objects {
	#region OptionsHelper

	internal sealed class OptionsHelper {
		internal static readonly OptionsHelper reasonDisposed;
	}

	#endregion
}
