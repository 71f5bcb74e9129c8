/*
 * Two readonly static fields of this sealed type, both declared without values, so null.
 */
namespace TalvaFen.Data.Objects {
	#region MethodQueue

	internal sealed class MethodQueue {
		protected internal static readonly MethodQueue reasonDisposed;
		internal static readonly MethodQueue logInstance;
	}

	#endregion
}
