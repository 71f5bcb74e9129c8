/*
 * Contains only a protected internal static read-only AddinProvider field, which nothing here
 * sets.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AddinProvider
    {
        protected internal static readonly AddinProvider reasonDisposed;
    }
}
