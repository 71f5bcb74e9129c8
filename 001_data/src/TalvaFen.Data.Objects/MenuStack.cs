/*
 * Declares a sealed class with one readonly static field of its type, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region MenuStack

	internal sealed class MenuStack {
		protected internal static readonly MenuStack reasonDisposed;
	}

	#endregion
}
