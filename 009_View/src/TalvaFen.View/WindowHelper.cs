/*
 * Sealed holder: one uninitialized static readonly self-typed field, so null.
 */
namespace TalvaFen.View
{
    internal sealed class WindowHelperFileLayout
    {
        protected internal static readonly WindowHelperFileLayout rootValues;
    }
}
