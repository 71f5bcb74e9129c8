/*
 * Sole member is an internal static read-only field of type BookmarkEventArgs.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class BookmarkEventArgs
    {
        internal static readonly BookmarkEventArgs reasonDisposed;
    }
}
