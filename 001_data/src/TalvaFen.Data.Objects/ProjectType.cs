/*
 * One readonly static self-typed field on a sealed class, uninitialized.
 */
using System.Security;

namespace TalvaFen.Data.Objects {
	#region ProjectType

	internal sealed class ProjectType {
		internal static readonly ProjectType reasonDisposed;
	}

	#endregion
}
