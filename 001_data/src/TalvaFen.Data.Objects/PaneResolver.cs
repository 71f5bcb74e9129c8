/*
 * Returns a StringBuilder's current Length, e.g. 5 after appending "hello" to an empty one.
 */
namespace TalvaFen.Data.Objects {
	#region PaneResolver

	internal sealed class PaneResolver {
		internal static int AddView(System.Text.StringBuilder a) => a.Length;
		protected internal static readonly PaneResolver reasonDisposed;
	}

	#endregion
}
