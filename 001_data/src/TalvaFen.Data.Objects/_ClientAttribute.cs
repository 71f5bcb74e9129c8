/*
 * Only member is an internal static read-only ClientAttribute field, without an initializer.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ClientAttribute
    {
        internal static readonly ClientAttribute reasonDisposed;
    }
}
