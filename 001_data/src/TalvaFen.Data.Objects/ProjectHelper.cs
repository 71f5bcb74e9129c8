/*
 * Sealed type whose sole member is a readonly static field of itself.
 */
using System.Drawing.Design;

namespace TalvaFen.Data.Objects {
	#region ProjectHelper

	internal sealed class ProjectHelper {
		internal static readonly ProjectHelper reasonDisposed;
	}

	#endregion
}
