/*
 * Tries an object as the filter type from TalvaFen.Data.Objects.Objects, returning null otherwise.
 */
namespace TalvaFen.Resources
{
    using TalvaFen.Data.Objects.Objects;

    internal sealed class PathLayoutStoreService
    {
        internal static TalvaFen.Data.Objects.Objects.filter LoadAssistant(object value)
        {
            return value as filter;
        }
    }
}
