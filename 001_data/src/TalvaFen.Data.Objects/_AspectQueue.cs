/*
 * Holds a single protected internal static read-only AspectQueue field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AspectQueue
    {
        protected internal static readonly AspectQueue reasonDisposed;
    }
}
