/*
 * Sealed holder: one uninitialized static readonly self-typed field, so null.
 */
namespace TalvaFen.View
{
    internal sealed class WindowStreamFileLayout
    {
        protected internal static readonly WindowStreamFileLayout rootValues;
    }
}
