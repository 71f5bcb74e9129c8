/*
 * Sealed class whose only member is a readonly static field of itself.
 */
namespace TalvaFen.Data.Objects {
	#region Server

	internal sealed class Server {
		internal static readonly Server reasonDisposed;
	}

	#endregion
}
