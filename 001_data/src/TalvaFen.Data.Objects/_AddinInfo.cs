/*
 * Reads the changed property's name from property-change event arguments, for comparing
 * notifications.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AddinInfo
    {
        internal static string AddView(System.ComponentModel.PropertyChangedEventArgs a) => a.PropertyName;
        protected internal static readonly AddinInfo reasonDisposed;
    }
}
