/*
 * Returns the runtime type handle of DropdownClosedBehavior, taken from the Behaviours namespace.
 */
using TalvaFen.Data.Objects.Behaviours;
using System;

namespace TalvaFen.Data.Objects
{
    internal sealed class ResourceList
    {
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(DropdownClosedBehavior).TypeHandle;
        }
    }
}
