/*
 * Two readonly static fields typed as this sealed class, both unassigned and null.
 */
namespace TalvaFen.Data.Objects {
	#region NetworkLoader

	internal sealed class NetworkLoader {
		protected internal static readonly NetworkLoader reasonDisposed;
		internal static readonly NetworkLoader logInstance;
	}

	#endregion
}
