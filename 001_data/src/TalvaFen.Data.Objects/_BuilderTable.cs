/*
 * Sole member is an internal static read-only BuilderTable field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class BuilderTable
    {
        internal static readonly BuilderTable reasonDisposed;
    }
}
