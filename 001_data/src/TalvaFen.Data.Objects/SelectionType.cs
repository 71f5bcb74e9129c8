/*
 * One readonly static self-typed field on a sealed type, null.
 */
namespace TalvaFen.Data.Objects {
	#region SelectionType

	internal sealed class SelectionType {
		internal static readonly SelectionType reasonDisposed;
	}

	#endregion
}
