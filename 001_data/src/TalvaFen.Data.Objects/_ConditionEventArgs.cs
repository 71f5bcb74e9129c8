/*
 * Sole member is an internal static read-only ConditionEventArgs field.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConditionEventArgs
    {
        internal static readonly ConditionEventArgs reasonDisposed;
    }
}
