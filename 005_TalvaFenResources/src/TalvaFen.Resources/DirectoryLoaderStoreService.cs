/*
 * Tries an object as ISuggestionProvider, returning null for null or any object that is not one.
 */
namespace TalvaFen.Resources
{
    using TalvaFen.Resources.Components;

    internal sealed class DirectoryLoaderStoreService
    {
        internal static ISuggestionProvider LoadAssistant(object value)
        {
            return value as ISuggestionProvider;
        }
    }
}
