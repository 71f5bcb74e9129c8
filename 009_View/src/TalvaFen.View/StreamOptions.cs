/*
 * Declares one internal static readonly field of its own type, always null.
 */
namespace TalvaFen.View
{
    internal sealed class StreamOptionsFileLayout
    {
        internal static readonly StreamOptionsFileLayout rootValues;
    }
}
