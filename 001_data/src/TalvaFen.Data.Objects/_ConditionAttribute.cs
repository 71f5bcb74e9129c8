/*
 * Holds just an internal static read-only ConditionAttribute field, with no initializer.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConditionAttribute
    {
        internal static readonly ConditionAttribute reasonDisposed;
    }
}
