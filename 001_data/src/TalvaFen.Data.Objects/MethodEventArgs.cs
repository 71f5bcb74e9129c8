/*
 * Single readonly static self-typed field on a sealed class, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region MethodEventArgs

	internal sealed class MethodEventArgs {
		protected internal static readonly MethodEventArgs reasonDisposed;
	}

	#endregion
}
