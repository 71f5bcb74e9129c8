/*
 * Sealed class declaring two readonly static self-references, both null by default.
 */
namespace TalvaFen.Data.Objects {
	#region OutlineFactory

	internal sealed class OutlineFactory {
		internal static readonly OutlineFactory reasonDisposed;
		protected internal static readonly OutlineFactory logInstance;
	}

	#endregion
}
