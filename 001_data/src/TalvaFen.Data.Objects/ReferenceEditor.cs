/*
 * One readonly static field of this sealed class, left at null.
 */
namespace TalvaFen.Data.Objects {
	#region ReferenceEditor

	internal sealed class ReferenceEditor {
		internal static readonly ReferenceEditor reasonDisposed;
	}

	#endregion
}
