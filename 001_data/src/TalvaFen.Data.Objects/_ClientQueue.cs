/*
 * A sealed class whose only member is a protected internal static read-only ClientQueue field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ClientQueue
    {
        protected internal static readonly ClientQueue reasonDisposed;
    }
}
