/*
 * Single readonly static field of the declaring sealed type, holding null by default.
 */
namespace TalvaFen.Data.Objects {
	#region MenuSettings

	internal sealed class MenuSettings {
		protected internal static readonly MenuSettings reasonDisposed;
	}

	#endregion
}
