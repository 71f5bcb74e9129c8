/*
 * Sealed holder: one uninitialized static readonly self-typed field, so null.
 */
namespace TalvaFen.View
{
    internal sealed class StubStreamFileLayout
    {
        protected internal static readonly StubStreamFileLayout rootValues;
    }
}
