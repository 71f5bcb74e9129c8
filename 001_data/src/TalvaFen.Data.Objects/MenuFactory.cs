/*
 * Readonly static field typed as its sealed declaring class, with no initializer, so null.
 */
namespace TalvaFen.Data.Objects {
	#region MenuFactory

	internal sealed class MenuFactory {
		protected internal static readonly MenuFactory reasonDisposed;
	}

	#endregion
}
