/*
 * With no initializer or static constructor, its readonly field remains null.
 */
namespace TalvaFen.View
{
    internal sealed class ToolbarServiceFileLayout
    {
        protected internal static readonly ToolbarServiceFileLayout rootValues;
    }
}
