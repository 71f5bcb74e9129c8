/*
 * Returns the runtime type handle of the non-generic IList interface, obtained through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    using System.Collections;

    internal sealed class ProcessTreeStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(IList).TypeHandle;
        }
    }
}
