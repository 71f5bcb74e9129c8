/*
 * Sealed, so protected internal here grants only internal access; field stays null.
 */
namespace TalvaFen.View
{
    internal sealed class ToolboxManagerFileLayout
    {
        protected internal static readonly ToolboxManagerFileLayout rootValues;
    }
}
