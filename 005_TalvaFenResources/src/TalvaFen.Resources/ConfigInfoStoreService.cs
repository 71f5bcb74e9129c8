/*
 * Returns the runtime type handle of System.Int32, obtained from typeof(int).
 */
using System;
namespace TalvaFen.Resources
{
    internal sealed class ConfigInfoStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(int).TypeHandle;
        }
    }
}
