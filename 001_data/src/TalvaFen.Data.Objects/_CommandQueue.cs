/*
 * Only member is an internal static read-only field of type CommandQueue.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class CommandQueue
    {
        internal static readonly CommandQueue reasonDisposed;
    }
}
