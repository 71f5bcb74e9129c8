/*
 * One readonly static self-typed field on a sealed class, null.
 */
namespace TalvaFen.Data.Objects {
	#region ReferenceInvoker

	internal sealed class ReferenceInvoker {
		internal static readonly ReferenceInvoker reasonDisposed;
	}

	#endregion
}
