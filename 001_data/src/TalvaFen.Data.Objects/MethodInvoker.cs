/*
 * Sealed class whose lone member is an unassigned readonly static field of itself.
 */
namespace TalvaFen.Data.Objects {
	#region MethodInvoker

	internal sealed class MethodInvoker {
		internal static readonly MethodInvoker reasonDisposed;
	}

	#endregion
}
