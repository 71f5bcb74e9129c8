/*
 * Sealed type with a readonly static field of its own type and no initializer.
 */
namespace TalvaFen.Data.Objects {
	#region MethodLoader

	internal sealed class MethodLoader {
		protected internal static readonly MethodLoader reasonDisposed;
	}

	#endregion
}
