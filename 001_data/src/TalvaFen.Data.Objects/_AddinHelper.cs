/*
 * Holds just a protected internal static read-only field of its own AddinHelper type.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AddinHelper
    {
        protected internal static readonly AddinHelper reasonDisposed;
    }
}
