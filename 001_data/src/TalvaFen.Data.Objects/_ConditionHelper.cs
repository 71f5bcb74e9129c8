/*
 * Declares only an internal static read-only field of type ConditionHelper.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConditionHelper
    {
        internal static readonly ConditionHelper reasonDisposed;
    }
}
