/*
 * Its only member, a readonly static self-typed field, stays null.
 */
namespace TalvaFen.View
{
    internal sealed class ViewScopeFileLayout
    {
        internal static readonly ViewScopeFileLayout rootValues;
    }
}
