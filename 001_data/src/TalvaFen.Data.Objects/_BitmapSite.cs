/*
 * Declares two static read-only BitmapSite fields, reasonDisposed and logInstance, left unassigned
 * here.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class BitmapSite
    {
        protected internal static readonly BitmapSite reasonDisposed;
        internal static readonly BitmapSite logInstance;
    }
}
