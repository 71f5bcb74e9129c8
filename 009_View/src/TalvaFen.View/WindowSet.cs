/*
 * Sealed, so protected internal here grants only internal access; field stays null.
 */
namespace TalvaFen.View
{
    internal sealed class WindowSetFileLayout
    {
        protected internal static readonly WindowSetFileLayout rootValues;
    }
}
