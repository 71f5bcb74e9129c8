/*
 * Sealed class with one readonly static field of its own type.
 */
namespace TalvaFen.Data.Objects {
	#region ResourceScope

	internal sealed class ResourceScope {
		protected internal static readonly ResourceScope reasonDisposed;
	}

	#endregion
}
