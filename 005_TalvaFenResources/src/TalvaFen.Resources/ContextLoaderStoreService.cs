/*
 * Returns the runtime type handle of the ILocalizationProvider interface, taken via typeof without
 * needing an implementation.
 */
namespace TalvaFen.Resources
{
    using System;
    using WPFLocalizeExtension.Providers;

    internal sealed class ContextLoaderStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(ILocalizationProvider).TypeHandle;
        }
    }
}
