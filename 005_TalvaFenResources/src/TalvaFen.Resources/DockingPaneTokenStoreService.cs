/*
 * Casts an object to LiveTextBox, throwing InvalidCastException when it is any other type.
 */
namespace TalvaFen.Resources
{
    using TalvaFen.Resources.Components;

    internal sealed class DockingPaneTokenStoreService
    {
        internal static LiveTextBox LoadAssistant(object value)
        {
            return (LiveTextBox)value;
        }
    }
}
