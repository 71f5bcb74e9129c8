/*
 * Holds one internal static read-only ConnectionAttribute field and no other members.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConnectionAttribute
    {
        internal static readonly ConnectionAttribute reasonDisposed;
    }
}
