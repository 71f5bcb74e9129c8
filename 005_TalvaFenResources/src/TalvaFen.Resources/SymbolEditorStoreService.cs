/*
 * Tries an object as a WPF Dispatcher, returning null when it is not one.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Threading;

    internal sealed class SymbolEditorStoreService
    {
        internal static Dispatcher LoadAssistant(object value)
        {
            return value as Dispatcher;
        }
    }
}
