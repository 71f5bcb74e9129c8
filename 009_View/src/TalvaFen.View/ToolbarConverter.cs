/*
 * Holds a readonly static field of its own type, always null.
 */
namespace TalvaFen.View
{
    internal sealed class ToolbarConverterFileLayout
    {
        protected internal static readonly ToolbarConverterFileLayout rootValues;
    }
}
