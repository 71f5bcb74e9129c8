/*
 * Holds only an internal static read-only BuilderLoader field, which nothing here sets.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class BuilderLoader
    {
        internal static readonly BuilderLoader reasonDisposed;
    }
}
