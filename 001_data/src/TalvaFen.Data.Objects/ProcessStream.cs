/*
 * Sealed type holding two readonly static self-typed fields, both null.
 */
namespace TalvaFen.Data.Objects {
	#region ProcessStream

	internal sealed class ProcessStream {
		internal static readonly ProcessStream reasonDisposed;
		protected internal static readonly ProcessStream logInstance;
	}

	#endregion
}
