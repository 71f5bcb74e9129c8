/*
 * Tries an object as MarkupExtension, returning null when it is not one.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Markup;

    internal sealed class PaneLoaderStoreService
    {
        internal static MarkupExtension LoadAssistant(object value)
        {
            return value as MarkupExtension;
        }
    }
}
