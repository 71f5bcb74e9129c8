/*
 * Sealed holder: one uninitialized static readonly self-typed field, so null.
 */
namespace TalvaFen.View
{
    internal sealed class TreeNodeServiceFileLayout
    {
        protected internal static readonly TreeNodeServiceFileLayout rootValues;
    }
}
