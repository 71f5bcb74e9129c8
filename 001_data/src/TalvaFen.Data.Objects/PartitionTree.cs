/*
 * Casts to DispatcherObject with as, returning null for objects that are not dispatcher objects.
 */
using System.Windows.Threading;

namespace TalvaFen.Data.Objects
{
    internal sealed class PartitionTree
    {
        internal static DispatcherObject AddView(object a)
        {
            return a as DispatcherObject;
        }
    }
}
