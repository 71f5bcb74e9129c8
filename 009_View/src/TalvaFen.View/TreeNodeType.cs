/*
 * Declares a sealed type whose protected internal static self-reference stays null.
 */
namespace TalvaFen.View
{
    internal sealed class TreeNodeTypeFileLayout
    {
        protected internal static readonly TreeNodeTypeFileLayout rootValues;
    }
}
