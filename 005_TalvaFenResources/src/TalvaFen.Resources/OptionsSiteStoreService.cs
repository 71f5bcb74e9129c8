/*
 * Returns the runtime type handle of System.Type itself, obtained through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    internal sealed class OptionsSiteStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(System.Type).TypeHandle;
        }
    }
}
