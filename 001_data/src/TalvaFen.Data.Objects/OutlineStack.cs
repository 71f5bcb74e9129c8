/*
 * Sealed type declaring one readonly static self-typed field, null.
 */
namespace TalvaFen.Data.Objects {
	#region OutlineStack

	internal sealed class OutlineStack {
		protected internal static readonly OutlineStack reasonDisposed;
	}

	#endregion
}
