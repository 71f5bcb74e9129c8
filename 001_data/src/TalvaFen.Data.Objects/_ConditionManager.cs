/*
 * Holds one protected internal static read-only ConditionManager field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConditionManager
    {
        protected internal static readonly ConditionManager reasonDisposed;
    }
}
