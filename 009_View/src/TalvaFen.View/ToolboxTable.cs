/*
 * Holds a readonly static field of its own type, always null.
 */
namespace TalvaFen.View
{
    internal sealed class ToolboxTableFileLayout
    {
        protected internal static readonly ToolboxTableFileLayout rootValues;
    }
}
