/*
 * Casts an object to TalvaFenViewType directly, so an incompatible value throws an exception.
 */
namespace TalvaFen.Resources
{
    using TalvaFen.Data.Objects;

    internal sealed class MenuStackStoreService
    {
        internal static TalvaFenViewType LoadAssistant(object value)
        {
            return (TalvaFenViewType)value;
        }
    }
}
