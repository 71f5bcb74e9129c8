namespace TalvaFen.Tools
{
    internal sealed class ActivatorHelperSymbolLayout
    {
        internal static readonly ActivatorHelperSymbolLayout reasonDisposed;
    }
}
