/*
 * Holds a readonly static field of its own type, always null.
 */
namespace TalvaFen.View
{
    internal sealed class ViewInfoFileLayout
    {
        protected internal static readonly ViewInfoFileLayout rootValues;
    }
}
