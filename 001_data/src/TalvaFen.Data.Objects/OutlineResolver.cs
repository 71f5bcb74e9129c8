/*
 * Two readonly static fields typed as the sealed class, neither assigned, so null.
 */
namespace TalvaFen.Data.Objects {
	#region OutlineResolver

	internal sealed class OutlineResolver {
		protected internal static readonly OutlineResolver reasonDisposed;
		internal static readonly OutlineResolver logInstance;
	}

	#endregion
}
