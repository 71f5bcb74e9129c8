/*
 * Sole member is an internal static read-only field typed as ActivatorFactory.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActivatorFactory
    {
        internal static readonly ActivatorFactory reasonDisposed;
    }
}
