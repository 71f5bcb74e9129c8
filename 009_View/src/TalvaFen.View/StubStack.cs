/*
 * With no initializer or static constructor, its readonly field remains null.
 */
namespace TalvaFen.View
{
    internal sealed class StubStackFileLayout
    {
        protected internal static readonly StubStackFileLayout rootValues;
    }
}
