/*
 * Declares one internal static read-only AspectHelper field and no other members.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AspectHelper
    {
        internal static readonly AspectHelper reasonDisposed;
    }
}
