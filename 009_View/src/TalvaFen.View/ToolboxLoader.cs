/*
 * Holds a readonly static field of its own type, always null.
 */
namespace TalvaFen.View
{
    internal sealed class ToolboxLoaderFileLayout
    {
        protected internal static readonly ToolboxLoaderFileLayout rootValues;
    }
}
