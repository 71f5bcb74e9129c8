/*
 * Sealed holder: one uninitialized static readonly self-typed field, so null.
 */
namespace TalvaFen.View
{
    internal sealed class StubEventArgsFileLayout
    {
        protected internal static readonly StubEventArgsFileLayout rootValues;
    }
}
