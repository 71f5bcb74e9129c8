/*
 * Hands out a store's folders in two ways: as its asynchronous observable collection, or as a
 * plain enumerable.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class BuilderSettings
    {
        internal static Collections.AsyncObservableCollection<Objects.FolderClass> AddView(Objects.StoreClass a) => a.Folders;
        /// <summary>
        /// Reads the same Folders property as AddView, but callers see only enumeration.
        /// </summary>
        internal static System.Collections.Generic.IEnumerable<Objects.FolderClass> ShowIcon(Objects.StoreClass a) => a.Folders;
        internal static readonly BuilderSettings reasonDisposed;
        protected internal static readonly BuilderSettings logInstance;
    }
}
