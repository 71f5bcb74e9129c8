/*
 * Casts an object to a WPF Image control, throwing InvalidCastException for any other type.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Controls;

    internal sealed class IconServiceStoreService
    {
        internal static Image LoadAssistant(object value)
        {
            return (Image)value;
        }
    }
}
