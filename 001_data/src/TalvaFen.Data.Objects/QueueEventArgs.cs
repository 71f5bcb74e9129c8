/*
 * Readonly static self-typed field on a sealed type, without an initializer.
 */
namespace TalvaFen.Data.Objects {
	#region QueueEventArgs

	internal sealed class QueueEventArgs {
		protected internal static readonly QueueEventArgs reasonDisposed;
	}

	#endregion
}
