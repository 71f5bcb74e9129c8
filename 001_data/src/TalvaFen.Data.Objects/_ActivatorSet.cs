/*
 * Holds only an internal static read-only field of its own ActivatorSet type.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActivatorSet
    {
        internal static readonly ActivatorSet reasonDisposed;
    }
}
