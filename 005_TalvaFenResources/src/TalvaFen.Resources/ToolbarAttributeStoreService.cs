/*
 * Returns the runtime type handle of WPFLocalizeExtension's CSVEmbeddedLocalizationProvider class,
 * obtained through typeof without creating a provider.
 */
using System;
namespace TalvaFen.Resources
{
    using WPFLocalizeExtension.Providers;

    internal sealed class ToolbarAttributeStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(CSVEmbeddedLocalizationProvider).TypeHandle;
        }
    }
}
