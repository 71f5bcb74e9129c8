/*
 * Views an object as WPFLocalizeExtension's DefaultConverter via as, returning null for null or
 * for any other converter type.
 */
namespace TalvaFen.Resources
{
    using WPFLocalizeExtension.TypeConverters;

    internal sealed class NetworkTypeStoreService
    {
        internal static WPFLocalizeExtension.TypeConverters.DefaultConverter LoadAssistant(object value)
        {
            return (value) as DefaultConverter;
        }
    }
}
