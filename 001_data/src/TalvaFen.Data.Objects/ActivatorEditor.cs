/*
 * Holds a single internal static read-only ActivatorEditor field, with no initializer given.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActivatorEditor
    {
        internal static readonly ActivatorEditor reasonDisposed;
    }
}
