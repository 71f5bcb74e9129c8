/*
 * Sealed holder: one uninitialized static readonly self-typed field, so null.
 */
namespace TalvaFen.View
{
    internal sealed class VectorTableFileLayout
    {
        protected internal static readonly VectorTableFileLayout rootValues;
    }
}
