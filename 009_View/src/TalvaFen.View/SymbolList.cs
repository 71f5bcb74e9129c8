/*
 * Sealed, so protected internal here grants only internal access; field stays null.
 */
namespace TalvaFen.View
{
    internal sealed class SymbolListFileLayout
    {
        protected internal static readonly SymbolListFileLayout rootValues;
    }
}
