/*
 * Sealed, so protected internal here grants only internal access; field stays null.
 */
namespace TalvaFen.View
{
    internal sealed class ToolbarEventArgsFileLayout
    {
        protected internal static readonly ToolbarEventArgsFileLayout rootValues;
    }
}
