/*
 * Declares reasonDisposed and logInstance, two static read-only AspectStack fields, both left
 * unassigned here.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AspectStack
    {
        protected internal static readonly AspectStack reasonDisposed;
        internal static readonly AspectStack logInstance;
    }
}
