/*
 * Declares one internal static read-only field typed as BuilderScope.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class BuilderScope
    {
        internal static readonly BuilderScope reasonDisposed;
    }
}
