/*
 * Declares a sealed type whose protected internal static self-reference stays null.
 */
namespace TalvaFen.View
{
    internal sealed class StubTableFileLayout
    {
        protected internal static readonly StubTableFileLayout rootValues;
    }
}
