/*
 * Tries an object as ComboBox, yielding null for null or for other controls.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Controls;

    internal sealed class DiskSettingsStoreService
    {
        internal static ComboBox LoadAssistant(object value)
        {
            return value as ComboBox;
        }
    }
}
