/*
 * A sealed class whose only member is an internal static read-only AddinType field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AddinType
    {
        internal static readonly AddinType reasonDisposed;
    }
}
