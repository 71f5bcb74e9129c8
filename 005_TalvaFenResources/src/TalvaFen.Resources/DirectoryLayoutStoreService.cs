/*
 * Casts an object to DependencyObject; null passes, and incompatible objects throw
 * InvalidCastException.
 */
namespace TalvaFen.Resources
{
    using System.Windows;

    internal sealed class DirectoryLayoutStoreService
    {
        internal static DependencyObject LoadAssistant(object value)
        {
            return (DependencyObject)value;
        }
    }
}
