/*
 * Declares a sealed class holding a single uninitialized readonly static field of its type.
 */
namespace TalvaFen.Data.Objects {
	#region MenuConverter

	internal sealed class MenuConverter {
		internal static readonly MenuConverter reasonDisposed;
	}

	#endregion
}
