/*
 * Declares reasonDisposed and logInstance, two static read-only ConnectionConverter fields that
 * nothing here initializes.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConnectionConverter
    {
        internal static readonly ConnectionConverter reasonDisposed;
        protected internal static readonly ConnectionConverter logInstance;
    }
}
