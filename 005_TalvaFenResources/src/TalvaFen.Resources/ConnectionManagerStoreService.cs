/*
 * Tries an object as StringFormatProxy, returning null for null or any incompatible object.
 */
namespace TalvaFen.Resources
{
    using TalvaFen.Resources.Components;

    internal sealed class ConnectionManagerStoreService
    {
        internal static StringFormatProxy LoadAssistant(object value)
        {
            return value as StringFormatProxy;
        }
    }
}
