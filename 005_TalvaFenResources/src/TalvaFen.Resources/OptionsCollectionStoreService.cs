/*
 * Returns the runtime type handle of IconPlacement from TalvaFen.Resources.Components, obtained
 * through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    internal sealed class OptionsCollectionStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(TalvaFen.Resources.Components.IconPlacement).TypeHandle;
        }
    }
}
