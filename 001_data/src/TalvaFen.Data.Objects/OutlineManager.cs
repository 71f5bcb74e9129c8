/*
 * One readonly static field of this sealed type, declared without a value.
 */
namespace TalvaFen.Data.Objects {
	#region OutlineManager

	internal sealed class OutlineManager {
		internal static readonly OutlineManager reasonDisposed;
	}

	#endregion
}
