/*
 * Sealed class whose sole member is an internal static read-only ActivityFactory field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActivityFactory
    {
        internal static readonly ActivityFactory reasonDisposed;
    }
}
