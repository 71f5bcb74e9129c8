/*
 * Sealed, so protected internal here grants only internal access; field stays null.
 */
namespace TalvaFen.View
{
    internal sealed class ToolboxTokenFileLayout
    {
        protected internal static readonly ToolboxTokenFileLayout rootValues;
    }
}
