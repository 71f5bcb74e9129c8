/*
 * Sealed class with a single static read-only field typed as itself.
 */
namespace TalvaFen.Tools
{
    internal sealed class BitmapContextSymbolLayout
    {
        protected internal static readonly BitmapContextSymbolLayout reasonDisposed;
    }
}
