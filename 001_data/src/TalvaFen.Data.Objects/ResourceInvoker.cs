/*
 * Readonly static field of the sealed declaring class, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region ResourceInvoker

	internal sealed class ResourceInvoker {
		internal static readonly ResourceInvoker reasonDisposed;
	}

	#endregion
}
