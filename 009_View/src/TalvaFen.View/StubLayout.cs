/*
 * Declares a sealed type whose protected internal static self-reference stays null.
 */
namespace TalvaFen.View
{
    internal sealed class StubLayoutFileLayout
    {
        protected internal static readonly StubLayoutFileLayout rootValues;
    }
}
