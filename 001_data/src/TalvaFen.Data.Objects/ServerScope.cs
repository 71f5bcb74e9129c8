/*
 * Two readonly static self-typed fields on a sealed class, neither set.
 */
namespace TalvaFen.Data.Objects {
	#region ServerScope

	internal sealed class ServerScope {
		protected internal static readonly ServerScope reasonDisposed;
		internal static readonly ServerScope logInstance;
	}

	#endregion
}
