/*
 * Readonly static self-reference on a sealed type, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region ResourceContext

	internal sealed class ResourceContext {
		protected internal static readonly ResourceContext reasonDisposed;
	}

	#endregion
}
