/*
 * Writable static StreamWriter slot shared across the assembly, null until assigned.
 */
namespace TalvaFen.Data.Objects 
{
	#region ProjectOptions

	internal sealed class ProjectOptions
	{
		internal static System.IO.StreamWriter reasonDisposed;
	}

	#endregion
}
