/*
 * Casts an object to WindowButton from Views.Popups.Message, throwing InvalidCastException for any
 * other type.
 */
namespace TalvaFen.Resources
{
    using TalvaFen.Resources.Views.Popups.Message;

    internal sealed class SymbolTypeStoreService
    {
        internal static WindowButton LoadAssistant(object value)
        {
            return (WindowButton)value;
        }
    }
}
