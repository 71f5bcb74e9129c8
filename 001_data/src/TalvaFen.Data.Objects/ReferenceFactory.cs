/*
 * Sealed type holding one uninitialized readonly static field of itself.
 */
namespace TalvaFen.Data.Objects {
	#region ReferenceFactory

	internal sealed class ReferenceFactory {
		internal static readonly ReferenceFactory reasonDisposed;
	}

	#endregion
}
