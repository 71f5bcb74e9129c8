/*
 * Two uninitialized readonly static self-references on a sealed type.
 */
namespace TalvaFen.Data.Objects {
	#region ServerStream

	internal sealed class ServerStream {
		protected internal static readonly ServerStream reasonDisposed;
		internal static readonly ServerStream logInstance;
	}

	#endregion
}
