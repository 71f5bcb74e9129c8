namespace TalvaFen.View
{
    internal sealed class SymbolServiceFileLayout
    {
        protected internal static readonly SymbolServiceFileLayout rootValues;
    }
}
