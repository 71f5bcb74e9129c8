/*
 * Two readonly static self-references on a sealed class, both null.
 */
namespace TalvaFen.Data.Objects {
	#region ResourceLayout

	internal sealed class ResourceLayout {
		protected internal static readonly ResourceLayout reasonDisposed;
		internal static readonly ResourceLayout logInstance;
	}

	#endregion
}
