/*
 * Sealed holder: one uninitialized static readonly self-typed field, so null.
 */
namespace TalvaFen.View
{
    internal sealed class ViewServiceFileLayout
    {
        protected internal static readonly ViewServiceFileLayout rootValues;
    }
}
