/*
 * Readonly static field of its own sealed type, with no initializer, so null.
 */
namespace TalvaFen.Data.Objects {
	#region OutlineStream

	internal sealed class OutlineStream {
		protected internal static readonly OutlineStream reasonDisposed;
	}

	#endregion
}
