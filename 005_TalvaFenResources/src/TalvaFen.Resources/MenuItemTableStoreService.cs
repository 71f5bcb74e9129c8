/*
 * Views an object as a primitives Popup with as, returning null when it is not one.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Controls.Primitives;

    internal sealed class MenuItemTableStoreService
    {
        internal static System.Windows.Controls.Primitives.Popup LoadAssistant(object value)
        {
            return value as Popup;
        }
    }
}
