/*
 * Only member is a protected internal static read-only AddinSet field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AddinSet
    {
        protected internal static readonly AddinSet reasonDisposed;
    }
}
