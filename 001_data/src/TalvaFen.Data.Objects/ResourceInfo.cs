/*
 * Sealed type whose lone member is a readonly static self-typed field.
 */
namespace TalvaFen.Data.Objects {
	#region ResourceInfo

	internal sealed class ResourceInfo {
		protected internal static readonly ResourceInfo reasonDisposed;
	}
	#endregion
}
