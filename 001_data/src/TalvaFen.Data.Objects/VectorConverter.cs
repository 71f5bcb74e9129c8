/*
 * Casts an object to NotifyCollectionChangedEventHandler; other delegate types throw
 * InvalidCastException, and null passes through.
 */
using System.Collections.Specialized;

namespace TalvaFen.Data.Objects
{
    internal sealed class VectorConverter
    {
        internal static NotifyCollectionChangedEventHandler AddView(object a)
        {
            return (NotifyCollectionChangedEventHandler)a;
        }
    }
}
