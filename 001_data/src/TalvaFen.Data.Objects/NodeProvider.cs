/*
 * Returns the runtime type handle of System.MulticastDelegate, the base type of delegate types.
 */
using System;

namespace TalvaFen.Data.Objects
{
    internal sealed class NodeProvider
    {
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(MulticastDelegate).TypeHandle;
        }
    }
}
