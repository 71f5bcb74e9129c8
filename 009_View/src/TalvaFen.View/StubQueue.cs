/*
 * Holds a readonly static field of its own type, always null.
 */
namespace TalvaFen.View
{
    internal sealed class StubQueueFileLayout
    {
        protected internal static readonly StubQueueFileLayout rootValues;
    }
}
