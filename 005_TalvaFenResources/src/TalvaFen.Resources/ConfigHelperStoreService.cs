/*
 * Casts an object to a WPF Border, throwing InvalidCastException when it is some other element.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Controls;

    internal sealed class ConfigHelperStoreService
    {
        internal static System.Windows.Controls.Border LoadAssistant(object value)
        {
            return (Border)value;
        }
    }
}
