/*
 * Tries an object as ListBox, returning null otherwise.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Controls;

    internal sealed class PathContextStoreService
    {
        internal static ListBox LoadAssistant(object value)
        {
            return value as ListBox;
        }
    }
}
