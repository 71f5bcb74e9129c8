/*
 * Sealed class with one readonly static self-typed field, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region ReferenceCollection

	internal sealed class ReferenceCollection {
		internal static readonly ReferenceCollection reasonDisposed;
	}

	#endregion
}
