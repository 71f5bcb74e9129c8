/*
 * Sealed class with a single static read-only field typed as itself.
 */
namespace TalvaFen.Tools
{
    internal sealed class AddinStreamSymbolLayout
    {
        protected internal static readonly AddinStreamSymbolLayout reasonDisposed;
    }
}
