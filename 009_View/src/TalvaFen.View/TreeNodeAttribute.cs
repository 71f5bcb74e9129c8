/*
 * Sealed holder: one uninitialized static readonly self-typed field, so null.
 */
namespace TalvaFen.View
{
    internal sealed class TreeNodeAttributeFileLayout
    {
        protected internal static readonly TreeNodeAttributeFileLayout rootValues;
    }
}
