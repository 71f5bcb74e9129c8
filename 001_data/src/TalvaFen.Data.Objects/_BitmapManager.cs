/*
 * Holds a single protected internal static read-only BitmapManager field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class BitmapManager
    {
        protected internal static readonly BitmapManager reasonDisposed;
    }
}
