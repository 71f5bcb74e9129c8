/*
 * Sealed class with a single static read-only field typed as itself.
 */
namespace TalvaFen.Tools
{
    internal sealed class AddinProviderSymbolLayout
    {
        protected internal static readonly AddinProviderSymbolLayout reasonDisposed;
    }
}
