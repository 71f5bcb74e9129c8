/*
 * Readonly static field of the sealed declaring type, without initializer.
 */
namespace TalvaFen.Data.Objects {
	#region ReferenceConverter

	internal sealed class ReferenceConverter {
		internal static readonly ReferenceConverter reasonDisposed;
	}

	#endregion
}
