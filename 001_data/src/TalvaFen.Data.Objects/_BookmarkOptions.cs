/*
 * Only member is an internal static read-only BookmarkOptions field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class BookmarkOptions
    {
        internal static readonly BookmarkOptions reasonDisposed;
    }
}
