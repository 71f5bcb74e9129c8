/*
 * Declares a sealed type whose protected internal static self-reference stays null.
 */
namespace TalvaFen.View
{
    internal sealed class ToolboxSetFileLayout
    {
        protected internal static readonly ToolboxSetFileLayout rootValues;
    }
}
