/*
 * Its only member, a readonly static self-typed field, stays null.
 */
namespace TalvaFen.View
{
    internal sealed class VectorScopeFileLayout
    {
        internal static readonly VectorScopeFileLayout rootValues;
    }
}
