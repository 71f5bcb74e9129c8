/*
 * Sole member is a protected internal static read-only field of type CommandTree.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class CommandTree
    {
        protected internal static readonly CommandTree reasonDisposed;
    }
}
