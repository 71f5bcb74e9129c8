/*
 * Tries an object as PasswordBox, returning null when it is another control.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Controls;

    internal sealed class StoreInvokerStoreService
    {
        internal static PasswordBox LoadAssistant(object value)
        {
            return value as PasswordBox;
        }
    }
}
