/*
 * Its one static readonly field, typed as itself, is never assigned.
 */
namespace TalvaFen.View
{
    internal sealed class StubLoaderFileLayout
    {
        protected internal static readonly StubLoaderFileLayout rootValues;
    }
}
