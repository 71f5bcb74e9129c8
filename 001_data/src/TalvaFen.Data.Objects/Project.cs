/*
 * Two readonly static fields of this sealed class, neither assigned.
 */
namespace TalvaFen.Data.Objects {
	#region Project

	internal sealed class Project {
		protected internal static readonly Project reasonDisposed;
		internal static readonly Project logInstance;
	}

	#endregion
}
