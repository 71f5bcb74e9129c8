/*
 * Sealed class holding a single readonly static self-typed field, null.
 */
namespace TalvaFen.Data.Objects {
	#region ProjectInvoker

	internal sealed class ProjectInvoker {
		internal static readonly ProjectInvoker reasonDisposed;
	}

	#endregion
}
