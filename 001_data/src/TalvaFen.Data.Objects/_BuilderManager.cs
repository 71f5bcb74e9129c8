/*
 * Raises a view model's property-change notification for the given property name.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class BuilderManager
    {
        internal static void AddView(Behaviours.ViewModelBase a, string b) => a.NotifyPropertyChanged(b);
        protected internal static readonly BuilderManager reasonDisposed;
    }
}
