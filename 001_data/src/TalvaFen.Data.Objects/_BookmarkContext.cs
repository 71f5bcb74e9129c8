/*
 * Contains reasonDisposed and logInstance, both static read-only fields typed as BookmarkContext.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class BookmarkContext
    {
        protected internal static readonly BookmarkContext reasonDisposed;
        internal static readonly BookmarkContext logInstance;
    }
}
