/*
 * Sealed class with one readonly static self-typed field, null.
 */
namespace TalvaFen.Data.Objects {
	#region PackageDictionary

	internal sealed class PackageDictionary {
		internal static readonly PackageDictionary reasonDisposed;
	}

	#endregion
}
