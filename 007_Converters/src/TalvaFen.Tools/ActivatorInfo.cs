/*
 * Sealed class with a single static read-only field typed as itself.
 */
namespace TalvaFen.Tools
{
    internal sealed class ActivatorInfoSymbolLayout
    {
        internal static readonly ActivatorInfoSymbolLayout reasonDisposed;
    }
}
