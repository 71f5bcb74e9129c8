/*
 * Sealed class with a single static read-only field typed as itself.
 */
namespace TalvaFen.Tools
{
    internal sealed class BitmapTableSymbolLayout
    {
        protected internal static readonly BitmapTableSymbolLayout reasonDisposed;
    }
}
