/*
 * Readonly static self-typed field; protected internal is effectively internal on a sealed class.
 */
namespace TalvaFen.Data.Objects {
	#region NetworkList

	internal sealed class NetworkList {
		protected internal static readonly NetworkList reasonDisposed;
	}

	#endregion
}
