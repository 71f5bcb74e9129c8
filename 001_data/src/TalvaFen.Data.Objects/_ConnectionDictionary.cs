/*
 * Only member is a protected internal static read-only ConnectionDictionary field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConnectionDictionary
    {
        protected internal static readonly ConnectionDictionary reasonDisposed;
    }
}
