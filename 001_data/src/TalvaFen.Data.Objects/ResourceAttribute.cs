/*
 * Sealed class with one readonly static self-typed field, null.
 */
namespace TalvaFen.Data.Objects {
	#region ResourceAttribute

	internal sealed class ResourceAttribute {
		internal static readonly ResourceAttribute reasonDisposed;
	}

	#endregion
}
