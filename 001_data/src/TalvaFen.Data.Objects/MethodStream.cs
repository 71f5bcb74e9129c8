/*
 * Sealed type with two uninitialized readonly static self-typed fields, each null.
 */
namespace TalvaFen.Data.Objects {
	#region MethodStream

	internal sealed class MethodStream {
		protected internal static readonly MethodStream reasonDisposed;
		internal static readonly MethodStream logInstance;
	}

	#endregion
}
