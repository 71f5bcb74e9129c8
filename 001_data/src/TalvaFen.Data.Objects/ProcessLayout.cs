/*
 * Sealed type declaring two readonly static self-references, neither initialized.
 */
namespace TalvaFen.Data.Objects {
	#region ProcessLayout

	internal sealed class ProcessLayout {
		protected internal static readonly ProcessLayout reasonDisposed;
		internal static readonly ProcessLayout logInstance;
	}

	#endregion
}
