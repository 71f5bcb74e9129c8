/*
 * Readonly static field typed as this sealed class, declared without a value, so null.
 */
namespace TalvaFen.Data.Objects {
	#region MethodConverter

	internal sealed class MethodConverter {
		protected internal static readonly MethodConverter reasonDisposed;
	}

	#endregion
}
