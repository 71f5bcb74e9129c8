/*
 * With no initializer or static constructor, its readonly field remains null.
 */
namespace TalvaFen.View
{
    internal sealed class StubConverterFileLayout
    {
        protected internal static readonly StubConverterFileLayout rootValues;
    }
}
