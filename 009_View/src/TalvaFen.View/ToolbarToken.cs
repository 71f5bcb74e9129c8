/*
 * Sealed holder with a static readonly self-reference left at null.
 */
namespace TalvaFen.View
{
    internal sealed class ToolbarTokenFileLayout
    {
        internal static readonly ToolbarTokenFileLayout rootValues;
    }
}
