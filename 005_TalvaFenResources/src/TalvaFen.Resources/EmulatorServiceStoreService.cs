/*
 * Returns the runtime type handle of System.String, obtained through typeof(string).
 */
using System;
namespace TalvaFen.Resources
{
    internal sealed class EmulatorServiceStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(string).TypeHandle;
        }
    }
}
