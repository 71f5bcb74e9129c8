/*
 * Its one static readonly field, typed as itself, is never assigned.
 */
namespace TalvaFen.View
{
    internal sealed class ToolboxEventArgsFileLayout
    {
        protected internal static readonly ToolboxEventArgsFileLayout rootValues;
    }
}
