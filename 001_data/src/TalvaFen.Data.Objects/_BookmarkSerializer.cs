/*
 * A sealed class holding one internal static read-only BookmarkSerializer field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class BookmarkSerializer
    {
        internal static readonly BookmarkSerializer reasonDisposed;
    }
}
