/*
 * Holds a readonly static field of its own type, always null.
 */
namespace TalvaFen.View
{
    internal sealed class WindowQueueFileLayout
    {
        protected internal static readonly WindowQueueFileLayout rootValues;
    }
}
