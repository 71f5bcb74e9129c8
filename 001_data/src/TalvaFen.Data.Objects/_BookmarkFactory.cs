/*
 * Holds one protected internal static read-only BookmarkFactory field, with no initializer.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class BookmarkFactory
    {
        protected internal static readonly BookmarkFactory reasonDisposed;
    }
}
