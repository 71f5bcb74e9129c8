/*
 * Casts an object to SystemMessagesWindow from Views.Popups, throwing InvalidCastException for any
 * other type, while null passes through.
 */
namespace TalvaFen.Resources
{
    using TalvaFen.Resources.Views.Popups;

    internal sealed class ToolbarStackStoreService
    {
        internal static TalvaFen.Resources.Views.Popups.SystemMessagesWindow LoadAssistant(object value)
        {
            return (SystemMessagesWindow)value;
        }
    }
}
