/*
 * Readonly static field typed as this sealed class, without initializer.
 */
namespace TalvaFen.Data.Objects {
	#region ServerInvoker

	internal sealed class ServerInvoker {
		internal static readonly ServerInvoker reasonDisposed;
	}

	#endregion
}
