/*
 * One readonly static self-reference; protected internal acts as internal since the class is
 * sealed.
 */
namespace TalvaFen.Data.Objects {
	#region MenuContext

	internal sealed class MenuContext {
		protected internal static readonly MenuContext reasonDisposed;
	}

	#endregion
}
