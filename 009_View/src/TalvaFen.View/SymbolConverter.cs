/*
 * Its one static readonly field, typed as itself, is never assigned.
 */
namespace TalvaFen.View
{
    internal sealed class SymbolConverterFileLayout
    {
        protected internal static readonly SymbolConverterFileLayout rootValues;
    }
}
