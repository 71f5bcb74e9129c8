/*
 * Converts an object to FrameworkContentElement with as, yielding null for null or unrelated
 * types.
 */
namespace TalvaFen.Resources
{
    using System.Windows;

    internal sealed class ComponentEditorStoreService
    {
        internal static FrameworkContentElement LoadAssistant(object value)
        {
            return value as FrameworkContentElement;
        }
    }
}
