/*
 * Returns the runtime type handle of ParentChangedNotifier from XAMLMarkupExtensions.Base,
 * obtained through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    using XAMLMarkupExtensions.Base;

    internal sealed class SelectionAttributeStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(ParentChangedNotifier).TypeHandle;
        }
    }
}
