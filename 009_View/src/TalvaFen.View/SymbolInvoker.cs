/*
 * Two static readonly fields of this type; neither is initialized, so both stay null.
 */
namespace TalvaFen.View
{
    internal sealed class SymbolInvokerFileLayout
    {
        protected internal static readonly SymbolInvokerFileLayout rootValues;
        internal static readonly SymbolInvokerFileLayout versionEnabled;
    }
}
