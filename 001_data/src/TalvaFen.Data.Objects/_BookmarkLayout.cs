/*
 * Declares just an internal static read-only field typed as BookmarkLayout.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class BookmarkLayout
    {
        internal static readonly BookmarkLayout reasonDisposed;
    }
}
