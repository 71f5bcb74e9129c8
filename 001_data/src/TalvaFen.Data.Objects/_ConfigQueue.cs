/*
 * Declares a single internal static read-only ConfigQueue field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConfigQueue
    {
        internal static readonly ConfigQueue reasonDisposed;
    }
}
