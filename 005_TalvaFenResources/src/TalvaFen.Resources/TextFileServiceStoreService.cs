/*
 * Casts an object to the non-generic IList, so arrays and List<T> succeed while other objects
 * throw.
 */
namespace TalvaFen.Resources
{
    using System.Collections;

    internal sealed class TextFileServiceStoreService
    {
        internal static System.Collections.IList LoadAssistant(object value)
        {
            return (IList)value;
        }
    }
}
