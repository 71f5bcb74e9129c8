/*
 * Tries an object as LocProxy, returning null when the object is not one.
 */
namespace TalvaFen.Resources
{
    using WPFLocalizeExtension.Engine;

    internal sealed class MemoryScopeStoreService
    {
        internal static LocProxy LoadAssistant(object value)
        {
            return value as LocProxy;
        }
    }
}
