/*
 * Returns the runtime type handle of SizeObserverBinder, a type from the Behaviours namespace.
 */
using TalvaFen.Data.Objects.Behaviours;
using System;

namespace TalvaFen.Data.Objects
{
    internal sealed class ConditionFactory
    {
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(SizeObserverBinder).TypeHandle;
        }
    }
}
