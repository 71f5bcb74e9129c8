/*
 * Views an object as DependencyObject with as, returning null when it is not one.
 */
namespace TalvaFen.Resources
{
    using System.Windows;

    internal sealed class LineOptionsStoreService
    {
        internal static DependencyObject LoadAssistant(object value)
        {
            return (value) as DependencyObject;
        }
    }
}
