/*
 * Holds one protected internal static read-only field of type ActivityQueue.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActivityQueue
    {
        protected internal static readonly ActivityQueue reasonDisposed;
    }
}
