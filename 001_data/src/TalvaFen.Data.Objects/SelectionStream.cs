/*
 * Sealed class with two uninitialized readonly static self-references, each null.
 */
namespace TalvaFen.Data.Objects {
	#region SelectionStream

	internal sealed class SelectionStream {
		protected internal static readonly SelectionStream reasonDisposed;
		internal static readonly SelectionStream logInstance;
	}

	#endregion
}
