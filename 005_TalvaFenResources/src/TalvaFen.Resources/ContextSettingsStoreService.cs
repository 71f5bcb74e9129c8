/*
 * Casts an object to DataTemplateSelector directly, so a non-selector throws InvalidCastException
 * while null simply passes through.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Controls;

    internal sealed class ContextSettingsStoreService
    {
        internal static System.Windows.Controls.DataTemplateSelector LoadAssistant(object value)
        {
            return (DataTemplateSelector)value;
        }
    }
}
