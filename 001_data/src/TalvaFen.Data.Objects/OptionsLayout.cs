/*
 * Two readonly static fields of its own sealed type, neither initialized, both null.
 */
namespace TalvaFen.Data.Objects {
	#region OptionsLayout

	internal sealed class OptionsLayout {
		protected internal static readonly OptionsLayout reasonDisposed;
		internal static readonly OptionsLayout logInstance;
	}

	#endregion
}
