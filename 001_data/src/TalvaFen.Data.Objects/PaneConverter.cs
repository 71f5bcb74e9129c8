/*
 * Declares one readonly static field of this sealed type, left null.
 */
namespace TalvaFen.Data.Objects {
	#region PaneConverter

	internal sealed class PaneConverter {
		internal static readonly PaneConverter reasonDisposed;
	}

	#endregion
}
