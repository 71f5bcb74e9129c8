/*
 * Sealed class with only an unassigned readonly static field of its own type.
 */
namespace TalvaFen.Data.Objects 
{
	#region NodeLayout

	internal sealed class NodeLayout
	{
		internal static readonly NodeLayout reasonDisposed;
	}

	#endregion
}
