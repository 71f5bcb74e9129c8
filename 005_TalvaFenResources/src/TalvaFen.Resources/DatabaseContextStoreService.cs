/*
 * Casts an object to the ProviderChangedEventHandler delegate; other delegate types throw
 * InvalidCastException, and null passes through.
 */
namespace TalvaFen.Resources
{
    using WPFLocalizeExtension.Providers;

    internal sealed class DatabaseContextStoreService
    {
        internal static ProviderChangedEventHandler LoadAssistant(object value)
        {
            return (ProviderChangedEventHandler)value;
        }
    }
}
