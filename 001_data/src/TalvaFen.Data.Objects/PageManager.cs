/*
 * Writable static Assembly reference shared across the assembly, null until assigned.
 */
namespace TalvaFen.Data.Objects {
	#region PageManager

	internal sealed class PageManager {
		internal static System.Reflection.Assembly reasonDisposed;
	}

	#endregion
}
