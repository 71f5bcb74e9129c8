/*
 * Two readonly static self-typed fields with no initializer or static constructor, both null.
 */
namespace TalvaFen.Data.Objects {
	#region MenuInvoker

	internal sealed class MenuInvoker {
		protected internal static readonly MenuInvoker reasonDisposed;
		internal static readonly MenuInvoker logInstance;
	}

	#endregion
}
