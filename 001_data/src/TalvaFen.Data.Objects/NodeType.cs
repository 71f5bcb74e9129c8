/*
 * Returns the runtime type handle of ListBoxMultipleSelection, defined in the Behaviours
 * namespace.
 */
using TalvaFen.Data.Objects.Behaviours;
using System;

namespace TalvaFen.Data.Objects
{
    internal sealed class NodeType
    {
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(ListBoxMultipleSelection).TypeHandle;
        }
    }
}
