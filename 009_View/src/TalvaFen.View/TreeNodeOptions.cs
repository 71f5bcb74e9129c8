/*
 * Sealed, so protected internal here grants only internal access; field stays null.
 */
namespace TalvaFen.View
{
    internal sealed class TreeNodeOptionsFileLayout
    {
        protected internal static readonly TreeNodeOptionsFileLayout rootValues;
    }
}
