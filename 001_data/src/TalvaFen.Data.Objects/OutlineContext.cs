/*
 * Two readonly static self-typed fields on a sealed class, both without initializers.
 */
namespace TalvaFen.Data.Objects {
	#region OutlineContext

	internal sealed class OutlineContext {
		protected internal static readonly OutlineContext reasonDisposed;
		internal static readonly OutlineContext logInstance;
	}

	#endregion
}
