/*
 * Sealed type with one readonly static self-reference, left null.
 */
namespace TalvaFen.Data.Objects {
	#region ReferenceOptions

	internal sealed class ReferenceOptions {
		protected internal static readonly ReferenceOptions reasonDisposed;
	}

	#endregion
}
