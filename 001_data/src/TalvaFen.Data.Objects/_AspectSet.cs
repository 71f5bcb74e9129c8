/*
 * Only member is an internal static read-only field of type AspectSet.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AspectSet
    {
        internal static readonly AspectSet reasonDisposed;
    }
}
