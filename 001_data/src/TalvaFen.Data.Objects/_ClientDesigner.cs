/*
 * Holds one protected internal static read-only field typed as ClientDesigner.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ClientDesigner
    {
        protected internal static readonly ClientDesigner reasonDisposed;
    }
}
