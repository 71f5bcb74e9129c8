/*
 * Tries an object as ILocalizationProvider, returning null when the interface is not implemented.
 */
namespace TalvaFen.Resources
{
    using WPFLocalizeExtension.Providers;

    internal sealed class PcitureOptionsStoreService
    {
        internal static ILocalizationProvider LoadAssistant(object value)
        {
            return value as ILocalizationProvider;
        }
    }
}
