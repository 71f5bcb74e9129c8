/*
 * Holds one internal static read-only AddinSettings field, without an initializer.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AddinSettings
    {
        internal static readonly AddinSettings reasonDisposed;
    }
}
