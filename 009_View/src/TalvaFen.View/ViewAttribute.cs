/*
 * Holds a readonly static field of its own type, always null.
 */
namespace TalvaFen.View
{
    internal sealed class ViewAttributeFileLayout
    {
        protected internal static readonly ViewAttributeFileLayout rootValues;
    }
}
