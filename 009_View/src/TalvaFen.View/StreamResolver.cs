/*
 * With no initializer or static constructor, its readonly field remains null.
 */
namespace TalvaFen.View
{
    internal sealed class StreamResolverFileLayout
    {
        protected internal static readonly StreamResolverFileLayout rootValues;
    }
}
