/*
 * Two readonly static self-typed fields on a sealed class, both null.
 */
namespace TalvaFen.Data.Objects {
	#region SelectionLayout

	internal sealed class SelectionLayout {
		protected internal static readonly SelectionLayout reasonDisposed;
		internal static readonly SelectionLayout logInstance;
	}

	#endregion
}
