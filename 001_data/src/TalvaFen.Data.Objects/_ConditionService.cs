/*
 * A sealed class with a single internal static read-only ConditionService field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConditionService
    {
        internal static readonly ConditionService reasonDisposed;
    }
}
