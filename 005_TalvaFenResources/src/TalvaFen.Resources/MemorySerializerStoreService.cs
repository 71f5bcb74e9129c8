/*
 * Returns the runtime type handle of WPFLocalizeExtension's InheritingResxLocalizationProvider
 * class, obtained through typeof without creating any provider.
 */
using System;
namespace TalvaFen.Resources
{
    using WPFLocalizeExtension.Providers;

    internal sealed class MemorySerializerStoreService
    {
        internal static RuntimeTypeHandle LoadAssistant()
        {
            return typeof(InheritingResxLocalizationProvider).TypeHandle;
        }
    }
}
