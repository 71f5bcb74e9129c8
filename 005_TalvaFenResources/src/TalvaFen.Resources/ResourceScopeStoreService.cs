/*
 * Returns the runtime type handle of System.MulticastDelegate, obtained through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    internal sealed class ResourceScopeStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(MulticastDelegate).TypeHandle;
        }
    }
}
