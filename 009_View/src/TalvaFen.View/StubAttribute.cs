/*
 * Sealed, so protected internal here grants only internal access; field stays null.
 */
namespace TalvaFen.View
{
    internal sealed class StubAttributeFileLayout
    {
        protected internal static readonly StubAttributeFileLayout rootValues;
    }
}
