/*
 * Sealed class with one readonly static field of its type, null.
 */
namespace TalvaFen.Data.Objects {
	#region ServerTree

	internal sealed class ServerTree {
		internal static readonly ServerTree reasonDisposed;
	}

	#endregion
}
