/*
 * Declares one internal static read-only field typed as ConditionEditor.
 */
namespace TalvaFen.Data.Objects
{
    internal sealed class ConditionEditor
    {
        internal static readonly ConditionEditor reasonDisposed;
    }
}
