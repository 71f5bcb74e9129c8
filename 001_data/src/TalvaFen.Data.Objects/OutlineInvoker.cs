/*
 * Readonly static self-typed field, null; protected internal equals internal on a sealed type.
 */
namespace TalvaFen.Data.Objects {
	#region OutlineInvoker

	internal sealed class OutlineInvoker {
		protected internal static readonly OutlineInvoker reasonDisposed;
	}

	#endregion
}
