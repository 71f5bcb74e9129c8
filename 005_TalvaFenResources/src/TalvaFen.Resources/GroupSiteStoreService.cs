/*
 * Views an object as ValueChangedEventArgs via as, returning null for null or for other event
 * argument types.
 */
namespace TalvaFen.Resources
{
    using WPFLocalizeExtension.Providers;

    internal sealed class GroupSiteStoreService
    {
        internal static ValueChangedEventArgs LoadAssistant(object value)
        {
            return value as ValueChangedEventArgs;
        }
    }
}
