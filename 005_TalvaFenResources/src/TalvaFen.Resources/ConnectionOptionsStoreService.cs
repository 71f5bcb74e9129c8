/*
 * Converts an object to ItemsControl with as; the result is null when it is not one.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Controls;

    internal sealed class ConnectionOptionsStoreService
    {
        internal static ItemsControl LoadAssistant(object value)
        {
            return value as ItemsControl;
        }
    }
}
