/*
 * Holds a readonly static field of its own type, always null.
 */
namespace TalvaFen.View
{
    internal sealed class StreamTypeFileLayout
    {
        protected internal static readonly StreamTypeFileLayout rootValues;
    }
}
