/*
 * Holds one internal static read-only CommandDesigner field and no other members.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class CommandDesigner
    {
        internal static readonly CommandDesigner reasonDisposed;
    }
}
