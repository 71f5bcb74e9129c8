/*
 * Sealed type with a readonly static field of itself, null by default.
 */
namespace TalvaFen.Data.Objects 
{
	#region PathSettings

	internal sealed class PathSettings
	{
		internal static readonly PathSettings reasonDisposed;
	}

	#endregion
}
