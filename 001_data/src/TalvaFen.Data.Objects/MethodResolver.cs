/*
 * Sealed class holding only a readonly static self-reference, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region MethodResolver

	internal sealed class MethodResolver {
		protected internal static readonly MethodResolver reasonDisposed;
	}

	#endregion
}
