/*
 * Sealed class whose lone member is a readonly static field of itself.
 */
namespace TalvaFen.Data.Objects {
	#region ReferenceTable

	internal sealed class ReferenceTable {
		protected internal static readonly ReferenceTable reasonDisposed;
	}

	#endregion
}
