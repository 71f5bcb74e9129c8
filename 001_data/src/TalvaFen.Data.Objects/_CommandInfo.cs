/*
 * Sole member is an internal static read-only field typed as CommandInfo.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class CommandInfo
    {
        internal static readonly CommandInfo reasonDisposed;
    }
}
