/*
 * Only member is a protected internal static read-only field of this same type.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActionAttribute
    {
        protected internal static readonly ActionAttribute reasonDisposed;
    }
}
