/*
 * Returns the runtime type handle of the filter type from TalvaFen.Data.Objects.Objects, obtained
 * through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    internal sealed class StubServiceStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(TalvaFen.Data.Objects.Objects.filter).TypeHandle;
        }
    }
}
