/*
 * Sealed type holding one uninitialized readonly static self-typed field.
 */
namespace TalvaFen.Data.Objects {
	#region PageSerializer

	internal sealed class PageSerializer {
		internal static readonly PageSerializer reasonDisposed;
	}

	#endregion
}
