/*
 * Two readonly static self-typed fields on a sealed class, neither initialized.
 */
namespace TalvaFen.Data.Objects {
	#region ReferenceStack

	internal sealed class ReferenceStack {
		protected internal static readonly ReferenceStack reasonDisposed;
		internal static readonly ReferenceStack logInstance;
	}

	#endregion
}
