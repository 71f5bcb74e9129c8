/*
 * Declares a sealed type whose protected internal static self-reference stays null.
 */
namespace TalvaFen.View
{
    internal sealed class ToolboxEditorFileLayout
    {
        protected internal static readonly ToolboxEditorFileLayout rootValues;
    }
}
