/*
 * Readonly static self-reference on a sealed type, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region ReferenceHelper

	internal sealed class ReferenceHelper {
		internal static readonly ReferenceHelper reasonDisposed;
	}

	#endregion
}
