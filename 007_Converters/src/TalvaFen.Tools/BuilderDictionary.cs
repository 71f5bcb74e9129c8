/*
 * Sealed class with a single static read-only field typed as itself.
 */
using System.Management;

namespace TalvaFen.Tools
{
    internal sealed class BuilderDictionarySymbolLayout
    {
        protected internal static readonly BuilderDictionarySymbolLayout reasonDisposed;
    }
}
