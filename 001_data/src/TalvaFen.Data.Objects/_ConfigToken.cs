/*
 * Sole member is an internal static read-only ConfigToken field, without an initializer.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConfigToken
    {
        internal static readonly ConfigToken reasonDisposed;
    }
}
