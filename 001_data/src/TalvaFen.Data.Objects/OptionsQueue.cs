/*
 * Readonly static field typed as its sealed class; protected internal acts as internal here.
 */
namespace TalvaFen.Data.Objects {
	#region OptionsQueue

	internal sealed class OptionsQueue {
		protected internal static readonly OptionsQueue reasonDisposed;
	}

	#endregion
}
