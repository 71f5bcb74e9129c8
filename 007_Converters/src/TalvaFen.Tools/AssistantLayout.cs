/*
 * Sealed class with a single static read-only field typed as itself.
 */
namespace TalvaFen.Tools
{
    internal sealed class AssistantLayoutSymbolLayout
    {
        protected internal static readonly AssistantLayoutSymbolLayout reasonDisposed;
    }
}
