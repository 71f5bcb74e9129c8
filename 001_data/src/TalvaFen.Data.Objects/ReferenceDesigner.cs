/*
 * Sealed type whose only member is a readonly static self-reference.
 */
namespace TalvaFen.Data.Objects {
	#region ReferenceDesigner

	internal sealed class ReferenceDesigner {
		internal static readonly ReferenceDesigner reasonDisposed;
	}

	#endregion
}
