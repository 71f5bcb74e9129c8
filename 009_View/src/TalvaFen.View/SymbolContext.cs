/*
 * Its only member, a readonly static self-typed field, stays null.
 */
namespace TalvaFen.View
{
    internal sealed class SymbolContextFileLayout
    {
        internal static readonly SymbolContextFileLayout rootValues;
    }
}
