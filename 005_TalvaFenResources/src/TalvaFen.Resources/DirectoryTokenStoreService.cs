/*
 * Casts an object to TalvaFenSubViewType directly, so an incompatible value raises an exception.
 */
namespace TalvaFen.Resources
{
    using TalvaFen.Data.Objects;

    internal sealed class DirectoryTokenStoreService
    {
        internal static TalvaFenSubViewType LoadAssistant(object value)
        {
            return (TalvaFenSubViewType)value;
        }
    }
}
