/*
 * Sealed class with a single readonly static field of its type.
 */
namespace TalvaFen.Data.Objects {
	#region ReferenceInfo

	internal sealed class ReferenceInfo {
		protected internal static readonly ReferenceInfo reasonDisposed;
	}

	#endregion
}
