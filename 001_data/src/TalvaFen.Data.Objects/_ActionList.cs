/*
 * A sealed class containing only a protected internal static read-only field of its own type.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActionList
    {
        protected internal static readonly ActionList reasonDisposed;
    }
}
