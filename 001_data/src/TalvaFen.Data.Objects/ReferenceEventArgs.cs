/*
 * Sealed class declaring a readonly static self-typed field, null.
 */
namespace TalvaFen.Data.Objects {
	#region ReferenceEventArgs

	internal sealed class ReferenceEventArgs {
		protected internal static readonly ReferenceEventArgs reasonDisposed;
	}

	#endregion
}
