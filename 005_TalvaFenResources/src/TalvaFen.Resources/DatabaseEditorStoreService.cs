/*
 * Casts an object to UIElement, throwing InvalidCastException for any value that is not a
 * UIElement.
 */
namespace TalvaFen.Resources
{
    using System.Windows;

    internal sealed class DatabaseEditorStoreService
    {
        internal static UIElement LoadAssistant(object value)
        {
            return (UIElement)value;
        }
    }
}
