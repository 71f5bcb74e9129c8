/*
 * Directly casts an object to a WPF Brush; null stays null, and mismatches throw
 * InvalidCastException.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Media;

    internal sealed class ComponentProviderStoreService
    {
        internal static System.Windows.Media.Brush LoadAssistant(object value)
        {
            return (Brush)value;
        }
    }
}
