/*
 * Sealed class with two static read-only fields of its own type, one protected internal and one
 * internal.
 */
namespace TalvaFen.Tools
{
    internal sealed class AssistantDictionarySymbolLayout
    {
        protected internal static readonly AssistantDictionarySymbolLayout reasonDisposed;

        internal static readonly AssistantDictionarySymbolLayout logInstance;
    }
}
