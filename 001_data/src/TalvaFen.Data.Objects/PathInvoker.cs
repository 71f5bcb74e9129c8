/*
 * Readonly static self-reference on a sealed class, declared without initializer.
 */
namespace TalvaFen.Data.Objects {
	#region PathInvoker

	internal sealed class PathInvoker {
		protected internal static readonly PathInvoker reasonDisposed;
	}

	#endregion
}
