/*
 * One uninitialized readonly static self-typed field on a sealed type, null.
 */
namespace TalvaFen.Data.Objects {
	#region OptionsScope

	internal sealed class OptionsScope {
		internal static readonly OptionsScope reasonDisposed;
	}

	#endregion
}
