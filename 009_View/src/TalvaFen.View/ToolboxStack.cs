/*
 * Its one static readonly field, typed as itself, is never assigned.
 */
namespace TalvaFen.View
{
    internal sealed class ToolboxStackFileLayout
    {
        protected internal static readonly ToolboxStackFileLayout rootValues;
    }
}
