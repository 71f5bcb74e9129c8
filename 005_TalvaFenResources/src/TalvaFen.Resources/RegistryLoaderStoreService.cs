/*
 * Returns the runtime type handle of ISuggestionProvider from TalvaFen.Resources.Components,
 * obtained through typeof.
 */
using System;
namespace TalvaFen.Resources
{
    using TalvaFen.Resources.Components;

    internal sealed class RegistryLoaderStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(ISuggestionProvider).TypeHandle;
        }
    }
}
