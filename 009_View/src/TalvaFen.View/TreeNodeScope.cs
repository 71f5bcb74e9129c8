/*
 * With no initializer or static constructor, its readonly field remains null.
 */
namespace TalvaFen.View
{
    internal sealed class TreeNodeScopeFileLayout
    {
        protected internal static readonly TreeNodeScopeFileLayout rootValues;
    }
}
