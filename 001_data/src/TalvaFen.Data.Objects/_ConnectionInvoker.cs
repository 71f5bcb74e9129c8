/*
 * Declares a single internal static read-only field typed as ConnectionInvoker.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConnectionInvoker
    {
        internal static readonly ConnectionInvoker reasonDisposed;
    }
}
