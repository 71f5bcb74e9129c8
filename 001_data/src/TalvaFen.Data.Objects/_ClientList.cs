/*
 * Declares a single protected internal static read-only ClientList field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ClientList
    {
        protected internal static readonly ClientList reasonDisposed;
    }
}
