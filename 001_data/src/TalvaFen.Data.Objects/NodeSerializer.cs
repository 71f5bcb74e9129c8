/*
 * Casts to StoreClass with as, returning null for any other object.
 */
using TalvaFen.Data.Objects.Objects;

namespace TalvaFen.Data.Objects
{
    internal sealed class NodeSerializer
    {
        internal static StoreClass AddView(object a)
        {
            return a as StoreClass;
        }
    }
}
