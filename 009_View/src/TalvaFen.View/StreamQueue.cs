/*
 * Holds a readonly static field of its own type, always null.
 */
namespace TalvaFen.View
{
    internal sealed class StreamQueueFileLayout
    {
        protected internal static readonly StreamQueueFileLayout rootValues;
    }
}
