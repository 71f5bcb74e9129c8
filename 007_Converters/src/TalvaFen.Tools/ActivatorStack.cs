/*
 * Sealed class holding one writable static field typed as DirectorySettingsSymbolLayout.
 */
namespace TalvaFen.Tools
{
    internal sealed class ActivatorStackSymbolLayout
    {
        internal static DirectorySettingsSymbolLayout reasonDisposed;
    }
}
