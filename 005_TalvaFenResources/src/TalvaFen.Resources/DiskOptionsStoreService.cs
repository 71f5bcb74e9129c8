/*
 * Casts an object to ILocalizationProvider, throwing InvalidCastException when it does not
 * implement the interface.
 */
namespace TalvaFen.Resources
{
    using WPFLocalizeExtension.Providers;

    internal sealed class DiskOptionsStoreService
    {
        internal static ILocalizationProvider LoadAssistant(object value)
        {
            return (ILocalizationProvider)value;
        }
    }
}
