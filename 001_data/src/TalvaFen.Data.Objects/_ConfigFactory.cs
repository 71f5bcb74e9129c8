/*
 * Declares one internal static read-only ConfigFactory field, which nothing here assigns.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConfigFactory
    {
        internal static readonly ConfigFactory reasonDisposed;
    }
}
