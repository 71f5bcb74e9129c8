/*
 * Declares a readonly static field of this sealed type without an initializer.
 */
namespace TalvaFen.Data.Objects {
	#region NodeHelper

	internal sealed class NodeHelper {
		internal static readonly NodeHelper reasonDisposed;
	}

	#endregion
}
