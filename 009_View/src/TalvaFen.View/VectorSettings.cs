/*
 * Sealed, so protected internal here grants only internal access; field stays null.
 */
namespace TalvaFen.View
{
    internal sealed class VectorSettingsFileLayout
    {
        protected internal static readonly VectorSettingsFileLayout rootValues;
    }
}
