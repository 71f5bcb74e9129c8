/*
 * Declares only a protected internal static read-only field of type ClientStream.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ClientStream
    {
        protected internal static readonly ClientStream reasonDisposed;
    }
}
