/*
 * Sealed type holding a readonly static self-reference that nothing here assigns, hence null.
 */
namespace TalvaFen.Data.Objects {
	#region MenuSerializer

	internal sealed class MenuSerializer {
		protected internal static readonly MenuSerializer reasonDisposed;
	}

	#endregion
}
