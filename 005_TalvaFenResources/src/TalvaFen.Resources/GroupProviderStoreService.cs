/*
 * Returns the runtime type handle of the TalvaFen.Resources.Resources type, obtained through
 * typeof.
 */
using System;
namespace TalvaFen.Resources
{
    internal sealed class GroupProviderStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(global::TalvaFen.Resources.Resources).TypeHandle;
        }
    }
}
