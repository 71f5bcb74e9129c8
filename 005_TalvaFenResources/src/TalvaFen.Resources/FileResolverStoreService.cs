/*
 * Casts an object to FrameworkElement; null passes, and other types throw InvalidCastException.
 */
namespace TalvaFen.Resources
{
    using System.Windows;

    internal sealed class FileResolverStoreService
    {
        internal static FrameworkElement LoadAssistant(object value)
        {
            return (FrameworkElement)value;
        }
    }
}
