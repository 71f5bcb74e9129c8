/*
 * Sealed type whose lone member is an unassigned readonly static self-field.
 */
namespace TalvaFen.Data.Objects {
	#region QueueProvider

	internal sealed class QueueProvider {
		protected internal static readonly QueueProvider reasonDisposed;
	}

	#endregion
}
