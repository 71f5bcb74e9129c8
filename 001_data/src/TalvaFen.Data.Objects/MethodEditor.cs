/*
 * Sealed type with one readonly static field of its own type, left null.
 */
namespace TalvaFen.Data.Objects {
	#region MethodEditor

	internal sealed class MethodEditor {
		protected internal static readonly MethodEditor reasonDisposed;
	}

	#endregion
}
