/*
 * Tries an object as MouseEventArgs, returning null for other event argument types.
 */
namespace TalvaFen.Resources
{
    using System.Windows.Input;

    internal sealed class LineProviderStoreService
    {
        internal static MouseEventArgs LoadAssistant(object value){
            return (value) as MouseEventArgs;
        }
    }
}
