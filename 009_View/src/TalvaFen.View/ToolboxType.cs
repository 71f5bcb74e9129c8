/*
 * With no initializer or static constructor, its readonly field remains null.
 */
namespace TalvaFen.View
{
    internal sealed class ToolboxTypeFileLayout
    {
        protected internal static readonly ToolboxTypeFileLayout rootValues;
    }
}
