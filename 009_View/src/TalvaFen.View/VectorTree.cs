/*
 * Its only member, a readonly static self-typed field, stays null.
 */
namespace TalvaFen.View
{
    internal sealed class VectorTreeFileLayout
    {
        internal static readonly VectorTreeFileLayout rootValues;
    }
}
