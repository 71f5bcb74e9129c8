/*
 * Holds a readonly static field of its own type, always null.
 */
namespace TalvaFen.View
{
    internal sealed class TreeNodeInvokerFileLayout
    {
        protected internal static readonly TreeNodeInvokerFileLayout rootValues;
    }
}
