/*
 * Sealed class with one readonly static self-typed field, null.
 */
namespace TalvaFen.Data.Objects {
	#region ServerInfo

	internal sealed class ServerInfo {
		internal static readonly ServerInfo reasonDisposed;
	}

	#endregion
}
