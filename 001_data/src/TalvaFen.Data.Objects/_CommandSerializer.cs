/*
 * Holds only an internal static read-only field typed as CommandSerializer.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class CommandSerializer
    {
        internal static readonly CommandSerializer reasonDisposed;
    }
}
