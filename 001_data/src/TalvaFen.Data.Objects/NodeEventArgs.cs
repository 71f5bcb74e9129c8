/*
 * Sealed class with one readonly static self-typed field, left at null.
 */
namespace TalvaFen.Data.Objects 
{
	#region NodeEventArgs

	internal sealed class NodeEventArgs
	{
		internal static readonly NodeEventArgs reasonDisposed;
	}

	#endregion
}
