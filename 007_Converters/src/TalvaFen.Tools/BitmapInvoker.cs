/*
 * Sealed class with a single static read-only field typed as itself.
 */
namespace TalvaFen.Tools
{
    internal sealed class BitmapInvokerSymbolLayout
    {
        protected internal static readonly BitmapInvokerSymbolLayout reasonDisposed;
    }
}
