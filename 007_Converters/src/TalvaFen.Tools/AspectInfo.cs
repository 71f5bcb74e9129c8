/*
 * Sealed class holding one writable static field typed as StoreSetSymbolLayout.
 */
namespace TalvaFen.Tools
{
    internal sealed class AspectInfoSymbolLayout
    {
        internal static StoreSetSymbolLayout reasonDisposed;
    }
}
