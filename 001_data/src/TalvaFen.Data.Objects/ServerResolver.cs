/*
 * Sealed type holding one readonly static self-reference, left null.
 */
namespace TalvaFen.Data.Objects {
	#region ServerResolver

	internal sealed class ServerResolver {
		protected internal static readonly ServerResolver reasonDisposed;
	}

	#endregion
}
