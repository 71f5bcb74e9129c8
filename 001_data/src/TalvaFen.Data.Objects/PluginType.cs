/*
 * AddView overwrites a store's StoreKind with the given int, like ProcessResolver's AddView.
 */
namespace TalvaFen.Data.Objects {
	#region PluginType

	internal sealed class PluginType {
		internal static void AddView(Objects.StoreClass a, int b) => a.StoreKind = b;
		protected internal static readonly PluginType reasonDisposed;
	}

	#endregion
}
