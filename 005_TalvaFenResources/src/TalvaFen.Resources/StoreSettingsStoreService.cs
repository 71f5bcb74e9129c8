/*
 * Returns the runtime type handle of WPFLocalizeExtension's ResxLocalizationProvider class,
 * obtained through typeof without creating a provider.
 */
namespace TalvaFen.Resources
{
    using System;
    using WPFLocalizeExtension.Providers;

    internal sealed class StoreSettingsStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(ResxLocalizationProvider).TypeHandle;
        }
    }
}
