/*
 * Casts an object to a WPF TextBox; other types throw InvalidCastException.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Controls;

    internal sealed class DockingPaneDictionaryStoreService
    {
        internal static TextBox LoadAssistant(object value)
        {
            return (TextBox)value;
        }
    }
}
