/*
 * Declares a sealed type whose protected internal static self-reference stays null.
 */
namespace TalvaFen.View
{
    internal sealed class SymbolResolverFileLayout
    {
        protected internal static readonly SymbolResolverFileLayout rootValues;
    }
}
