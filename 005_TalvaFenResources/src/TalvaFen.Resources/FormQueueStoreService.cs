/*
 * Casts an object to StandardWindow from Views.Popups.Message, throwing InvalidCastException when
 * it is another type.
 */
namespace TalvaFen.Resources
{
    using global::TalvaFen.Resources.Views.Popups.Message;

    internal sealed class FormQueueStoreService
    {
        internal static StandardWindow LoadAssistant(object value)
        {
            return (StandardWindow)value;
        }
    }
}
