/*
 * Two readonly static fields of this sealed type, both null by default.
 */
namespace TalvaFen.Data.Objects {
	#region ServerContext

	internal sealed class ServerContext {
		protected internal static readonly ServerContext reasonDisposed;
		internal static readonly ServerContext logInstance;
	}

	#endregion
}
