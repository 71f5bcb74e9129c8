/*
 * Sealed, so protected internal here grants only internal access; field stays null.
 */
namespace TalvaFen.View
{
    internal sealed class StubSettingsFileLayout
    {
        protected internal static readonly StubSettingsFileLayout rootValues;
    }
}
