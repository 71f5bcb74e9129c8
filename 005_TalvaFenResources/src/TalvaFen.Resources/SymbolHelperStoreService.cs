/*
 * Tries an object as ICommand, returning null when the interface is not implemented.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Input;

    internal sealed class SymbolHelperStoreService
    {
        internal static System.Windows.Input.ICommand LoadAssistant(object value)
        {
            return value as ICommand;
        }
    }
}
