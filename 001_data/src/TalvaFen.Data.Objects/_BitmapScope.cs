/*
 * Holds two self-typed static read-only BitmapScope fields, neither of which has an initializer.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class BitmapScope
    {
        internal static readonly BitmapScope reasonDisposed;
        protected internal static readonly BitmapScope logInstance;
    }
}
