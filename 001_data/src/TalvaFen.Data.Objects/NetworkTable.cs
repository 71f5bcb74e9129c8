/*
 * One uninitialized readonly static field of the sealed declaring type, so null.
 */
namespace TalvaFen.Data.Objects {
	#region NetworkTable

	internal sealed class NetworkTable {
		protected internal static readonly NetworkTable reasonDisposed;
	}

	#endregion
}
