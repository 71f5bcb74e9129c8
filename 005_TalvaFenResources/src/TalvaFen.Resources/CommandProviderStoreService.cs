/*
 * Returns LocProxy's runtime type handle via typeof, without creating any instance.
 */
using System;
namespace TalvaFen.Resources
{
    using WPFLocalizeExtension.Engine;

    internal sealed class CommandProviderStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(LocProxy).TypeHandle;
        }
    }
}
