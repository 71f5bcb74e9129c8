/*
 * Holds a readonly static field of its own type, always null.
 */
namespace TalvaFen.View
{
    internal sealed class VectorContextFileLayout
    {
        protected internal static readonly VectorContextFileLayout rootValues;
    }
}
