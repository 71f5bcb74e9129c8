/*
 * Holds a readonly static field of its own type, always null.
 */
namespace TalvaFen.View
{
    internal sealed class WindowFileLayout
    {
        protected internal static readonly WindowFileLayout rootValues;
    }
}
