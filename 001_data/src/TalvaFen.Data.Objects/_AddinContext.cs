/*
 * Sole member is a protected internal static read-only AddinContext field, with no initializer.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AddinContext
    {
        protected internal static readonly AddinContext reasonDisposed;
    }
}
