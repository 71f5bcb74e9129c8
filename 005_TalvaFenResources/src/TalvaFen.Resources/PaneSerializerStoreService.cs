/*
 * Views an object as InheritingResxLocalizationProvider via as, returning null for null or for any
 * other localization provider class.
 */
namespace TalvaFen.Resources
{
    using WPFLocalizeExtension.Providers;

    internal sealed class PaneSerializerStoreService
    {
        internal static WPFLocalizeExtension.Providers.InheritingResxLocalizationProvider LoadAssistant(object value)
        {
            return value as InheritingResxLocalizationProvider;
        }
    }
}
