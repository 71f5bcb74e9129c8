/*
 * Holds a readonly static field of its own type, always null.
 */
namespace TalvaFen.View
{
    internal sealed class SymbolInfoFileLayout
    {
        protected internal static readonly SymbolInfoFileLayout rootValues;
    }
}
