/*
 * Returns the runtime type handle of System.Collections.IList, the non-generic list interface.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace TalvaFen.Data.Objects
{
    internal sealed class ConnectionTable
    {
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(IList).TypeHandle;
        }
    }
}
