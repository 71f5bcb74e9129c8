/*
 * Sealed holder: one uninitialized static readonly self-typed field, so null.
 */
namespace TalvaFen.View
{
    internal sealed class StreamScopeFileLayout
    {
        protected internal static readonly StreamScopeFileLayout rootValues;
    }
}
