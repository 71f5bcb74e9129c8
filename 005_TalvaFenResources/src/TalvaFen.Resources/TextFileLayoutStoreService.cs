/*
 * Tries an object as FrameworkElement, returning null when it is not one.
 */
namespace TalvaFen.Resources
{
    using System.Windows;

    internal sealed class TextFileLayoutStoreService
    {
        internal static FrameworkElement LoadAssistant(object value)
        {
            return value as FrameworkElement;
        }
    }
}
