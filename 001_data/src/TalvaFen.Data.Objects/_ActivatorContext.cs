/*
 * Contains only an internal static read-only ActivatorContext field, left without an initializer.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActivatorContext
    {
        internal static readonly ActivatorContext reasonDisposed;
    }
}
