/*
 * Declares one internal static readonly field of its own type, always null.
 */
namespace TalvaFen.View
{
    internal sealed class ToolboxContextFileLayout
    {
        internal static readonly ToolboxContextFileLayout rootValues;
    }
}
