/*
 * AddView sets a store's StoreKind to the given int, matching PluginType's AddView exactly.
 */
namespace TalvaFen.Data.Objects {
	#region ProcessResolver

	internal sealed class ProcessResolver {
		internal static void AddView(Objects.StoreClass a, int b) => a.StoreKind = b;
		internal static readonly ProcessResolver reasonDisposed;
	}

	#endregion
}
