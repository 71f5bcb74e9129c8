/*
 * Declares only an internal static read-only BookmarkDesigner field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class BookmarkDesigner
    {
        internal static readonly BookmarkDesigner reasonDisposed;
    }
}
