/*
 * Sealed class with a single readonly static self-typed field, null.
 */
namespace TalvaFen.Data.Objects {
	#region ProcessDictionary

	internal sealed class ProcessDictionary {
		protected internal static readonly ProcessDictionary reasonDisposed;
	}

	#endregion
}
