/*
 * Declares reasonDisposed and logInstance, two static read-only fields of type BitmapResolver.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class BitmapResolver
    {
        internal static readonly BitmapResolver reasonDisposed;
        protected internal static readonly BitmapResolver logInstance;
    }
}
