/*
 * Declares only a protected internal static read-only ConfigStream field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConfigStream
    {
        protected internal static readonly ConfigStream reasonDisposed;
    }
}
