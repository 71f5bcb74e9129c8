/*
 * Sealed class with two readonly static self-references, both null by default.
 */
namespace TalvaFen.Data.Objects {
	#region PageLayout

	internal sealed class PageLayout {
		protected internal static readonly PageLayout reasonDisposed;
		internal static readonly PageLayout logInstance;
	}

	#endregion
}
