/*
 * Sealed type with one readonly static self-typed field, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region MemoryTable

	internal sealed class MemoryTable {
		internal static readonly MemoryTable reasonDisposed;
	}

	#endregion
}
