/*
 * Readonly static self-typed field on a sealed class, with no initializer, so null.
 */
namespace TalvaFen.Data.Objects 
{
	#region NodeLoader

	internal sealed class NodeLoader
	{
		internal static readonly NodeLoader reasonDisposed;
	}

	#endregion
}
