/*
 * One readonly static field of its own sealed type, with no initializer, so null.
 */
namespace TalvaFen.Data.Objects {
	#region MenuManager

	internal sealed class MenuManager {
		internal static readonly MenuManager reasonDisposed;
	}

	#endregion
}
