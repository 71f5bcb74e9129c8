/*
 * Holds one protected internal static read-only AspectSite field and nothing else.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class AspectSite
    {
        protected internal static readonly AspectSite reasonDisposed;
    }
}
