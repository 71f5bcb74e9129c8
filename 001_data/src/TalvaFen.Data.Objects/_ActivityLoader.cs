/*
 * Only member is an internal static read-only ActivityLoader field, never assigned here.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActivityLoader
    {
        internal static readonly ActivityLoader reasonDisposed;
    }
}
