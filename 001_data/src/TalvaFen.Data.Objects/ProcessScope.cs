/*
 * Two uninitialized readonly static self-typed fields on a sealed class.
 */
namespace TalvaFen.Data.Objects {
	#region ProcessScope

	internal sealed class ProcessScope {
		protected internal static readonly ProcessScope reasonDisposed;
		internal static readonly ProcessScope logInstance;
	}

	#endregion
}
