/*
 * Only member is an internal static read-only field of type BitmapCollection.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class BitmapCollection
    {
        internal static readonly BitmapCollection reasonDisposed;
    }
}
