/*
 * Returns the runtime type handle of System.Boolean, obtained through typeof(bool).
 */
using System;
namespace TalvaFen.Resources
{
    internal sealed class DatabaseAttributeStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(bool).TypeHandle;
        }
    }
}
