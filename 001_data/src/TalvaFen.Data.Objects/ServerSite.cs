/*
 * Sealed type with two readonly static fields of itself, both null.
 */
namespace TalvaFen.Data.Objects {
	#region ServerSite

	internal sealed class ServerSite {
		internal static readonly ServerSite reasonDisposed;
		protected internal static readonly ServerSite logInstance;
	}

	#endregion
}
