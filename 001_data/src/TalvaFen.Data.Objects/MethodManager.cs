/*
 * One readonly static self-typed field; no static constructor sets it, so it reads null.
 */
namespace TalvaFen.Data.Objects {
	#region MethodManager

	internal sealed class MethodManager {
		protected internal static readonly MethodManager reasonDisposed;
	}

	#endregion
}
