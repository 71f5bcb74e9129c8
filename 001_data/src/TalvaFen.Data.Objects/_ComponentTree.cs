/*
 * Subscribes a handler to a store's property-change event, so the store's later notifications
 * reach it.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ComponentTree
    {
        internal static void AddView(Objects.StoreClass a, System.ComponentModel.PropertyChangedEventHandler b) => a.PropertyChanged += b;
        internal static readonly ComponentTree reasonDisposed;
    }
}
