/*
 * Sealed type declaring a readonly static self-reference, null.
 */
namespace TalvaFen.Data.Objects {
	#region ServerDictionary

	internal sealed class ServerDictionary {
		protected internal static readonly ServerDictionary reasonDisposed;
	}

	#endregion
}
