/*
 * Internal static readonly field lacks an initializer, so it is null.
 */
namespace TalvaFen.View
{
    internal sealed class StubManagerFileLayout
    {
        internal static readonly StubManagerFileLayout rootValues;
    }
}
