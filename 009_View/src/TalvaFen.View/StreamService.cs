/*
 * Its one static readonly field, typed as itself, is never assigned.
 */
namespace TalvaFen.View
{
    internal sealed class StreamServiceFileLayout
    {
        protected internal static readonly StreamServiceFileLayout rootValues;
    }
}
