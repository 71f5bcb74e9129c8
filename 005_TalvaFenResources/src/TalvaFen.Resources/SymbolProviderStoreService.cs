/*
 * Returns the runtime type handle of StandardWindow from Views.Popups.Message, obtained through
 * typeof.
 */
namespace TalvaFen.Resources
{
    using TalvaFen.Resources.Views.Popups.Message;

    internal sealed class SymbolProviderStoreService
    {
        internal static System.RuntimeTypeHandle LoadAssistant()
        {
            return typeof(StandardWindow).TypeHandle;
        }
    }
}
