/*
 * Casts an object to DrawingBrush; other brush kinds such as SolidColorBrush throw
 * InvalidCastException.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Media;

    internal sealed class PcitureHelperStoreService
    {
        internal static DrawingBrush LoadAssistant(object value)
        {
            return (DrawingBrush)value;
        }
    }
}
