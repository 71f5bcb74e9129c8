/*
 * Declares just one internal static read-only field of type ActionType.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ActionType
    {
        internal static readonly ActionType reasonDisposed;
    }
}
