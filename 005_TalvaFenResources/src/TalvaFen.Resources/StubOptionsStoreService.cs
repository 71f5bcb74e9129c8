/*
 * Returns the runtime type handle of System.Object, obtained through typeof(object).
 */
using System;
namespace TalvaFen.Resources
{
    internal sealed class StubOptionsStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(object).TypeHandle;
        }
    }
}
