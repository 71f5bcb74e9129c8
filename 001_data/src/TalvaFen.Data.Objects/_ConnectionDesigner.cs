/*
 * Holds two self-typed static read-only fields, reasonDisposed and logInstance, with no
 * initializers.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConnectionDesigner
    {
        protected internal static readonly ConnectionDesigner reasonDisposed;
        internal static readonly ConnectionDesigner logInstance;
    }
}
