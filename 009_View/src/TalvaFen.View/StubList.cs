/*
 * Its only member, a readonly static self-typed field, stays null.
 */
namespace TalvaFen.View
{
    internal sealed class StubListFileLayout
    {
        internal static readonly StubListFileLayout rootValues;
    }
}
