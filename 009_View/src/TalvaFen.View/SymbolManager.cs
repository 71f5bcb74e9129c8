/*
 * With no initializer or static constructor, its readonly field remains null.
 */
namespace TalvaFen.View
{
    internal sealed class SymbolManagerFileLayout
    {
        protected internal static readonly SymbolManagerFileLayout rootValues;
    }
}
