/*
 * Returns the runtime type handle of KeyPressBehavior, defined in the Behaviours namespace.
 */
using TalvaFen.Data.Objects.Behaviours;
using System;

namespace TalvaFen.Data.Objects
{
    internal sealed class StreamList
    {
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(KeyPressBehavior).TypeHandle;
        }
    }
}
