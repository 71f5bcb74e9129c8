/*
 * Holds one protected internal static read-only field typed as ConfigStack.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConfigStack
    {
        protected internal static readonly ConfigStack reasonDisposed;
    }
}
