/*
 * With no initializer or static constructor, its readonly field remains null.
 */
namespace TalvaFen.View
{
    internal sealed class ToolboxOptionsFileLayout
    {
        protected internal static readonly ToolboxOptionsFileLayout rootValues;
    }
}
