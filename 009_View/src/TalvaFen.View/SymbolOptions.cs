/*
 * Sealed holder: one uninitialized static readonly self-typed field, so null.
 */
namespace TalvaFen.View
{
    internal sealed class SymbolOptionsFileLayout
    {
        protected internal static readonly SymbolOptionsFileLayout rootValues;
    }
}
