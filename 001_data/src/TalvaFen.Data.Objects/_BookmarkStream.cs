/*
 * Declares a single protected internal static read-only field of type BookmarkStream.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class BookmarkStream
    {
        protected internal static readonly BookmarkStream reasonDisposed;
    }
}
