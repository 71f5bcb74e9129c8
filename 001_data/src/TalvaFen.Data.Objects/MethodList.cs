/*
 * Declares one readonly static self-reference on a sealed type, starting as null.
 */
namespace TalvaFen.Data.Objects {
	#region MethodList

	internal sealed class MethodList {
		internal static readonly MethodList reasonDisposed;
	}

	#endregion
}
