/*
 * Views an object as non-generic ICollection via as, returning null when the interface is absent.
 */
namespace TalvaFen.Resources
{
    using System.Collections;

    internal sealed class ConnectionAttributeStoreService
    {
        internal static System.Collections.ICollection LoadAssistant(object value)
        {
            return value as ICollection;
        }
    }
}
