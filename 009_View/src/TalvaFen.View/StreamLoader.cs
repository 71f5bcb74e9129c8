/*
 * Its one static readonly field, typed as itself, is never assigned.
 */
namespace TalvaFen.View
{
    internal sealed class StreamLoaderFileLayout
    {
        protected internal static readonly StreamLoaderFileLayout rootValues;
    }
}
