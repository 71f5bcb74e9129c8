/*
 * Declares only an internal static read-only ActivityService field and nothing else.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActivityService
    {
        internal static readonly ActivityService reasonDisposed;
    }
}
